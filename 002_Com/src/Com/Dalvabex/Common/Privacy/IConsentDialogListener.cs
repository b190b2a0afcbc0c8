using Android.Runtime;
using Java.Interop;

using DalvaBex.MobileAds;


namespace Com.Dalvabex.Common.Privacy {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.dalvabex.common.privacy']/interface[@name='ConsentDialogListener']"
	[Register ("com/dalvabex/common/privacy/ConsentDialogListener", "", "Com.Dalvabex.Common.Privacy.IConsentDialogListenerInvoker")]
	public interface IConsentDialogListener : IJavaObject {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.common.privacy']/interface[@name='ConsentDialogListener']/method[@name='onConsentDialogLoadFailed' and count(parameter)=1 and parameter[1][@type='com.dalvabex.mobileads.DalvaBexErrorCode']]"
		[Register ("onConsentDialogLoadFailed", "(Lcom/dalvabex/mobileads/DalvaBexErrorCode;)V", "GetOnConsentDialogLoadFailed_Lcom_dalvabex_mobileads_DalvaBexErrorCode_Handler:Com.Dalvabex.Common.Privacy.IConsentDialogListenerInvoker, DalvabexSDKBase")]
		void OnConsentDialogLoadFailed (DalvaBexErrorCode p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.common.privacy']/interface[@name='ConsentDialogListener']/method[@name='onConsentDialogLoaded' and count(parameter)=0]"
		[Register ("onConsentDialogLoaded", "()V", "GetOnConsentDialogLoadedHandler:Com.Dalvabex.Common.Privacy.IConsentDialogListenerInvoker, DalvabexSDKBase")]
		void OnConsentDialogLoaded ();
		
	}
}
