using Android.Runtime;
using Java.Interop;


namespace Com.Dalvabex.Common.Privacy {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.dalvabex.common.privacy']/interface[@name='ConsentStatusChangeListener']"
	[Register ("com/dalvabex/common/privacy/ConsentStatusChangeListener", "", "Com.Dalvabex.Common.Privacy.IConsentStatusChangeListenerInvoker")]
	public interface IConsentStatusChangeListener : IJavaObject {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.common.privacy']/interface[@name='ConsentStatusChangeListener']/method[@name='onConsentStateChange' and count(parameter)=3 and parameter[1][@type='com.dalvabex.common.privacy.ConsentStatus'] and parameter[2][@type='com.dalvabex.common.privacy.ConsentStatus'] and parameter[3][@type='boolean']]"
		[Register ("onConsentStateChange", "(Lcom/dalvabex/common/privacy/ConsentStatus;Lcom/dalvabex/common/privacy/ConsentStatus;Z)V", "GetOnConsentStateChange_Lcom_dalvabex_common_privacy_ConsentStatus_Lcom_dalvabex_common_privacy_ConsentStatus_ZHandler:Com.Dalvabex.Common.Privacy.IConsentStatusChangeListenerInvoker, DalvabexSDKBase")]
		void OnConsentStateChange (ConsentStatus p0, ConsentStatus p1, bool p2);
		
	}
}
