using Android.Runtime;
using Java.Interop;

using Java.Lang;

namespace DalvaBex.Common {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.dalvabex.common']/interface[@name='OnNetworkInitializationFinishedListener']"
	[Register ("com/dalvabex/common/OnNetworkInitializationFinishedListener", "", "DalvaBex.Common.IOnNetworkInitializationFinishedListenerInvoker")]
	public interface IOnNetworkInitializationFinishedListener : IJavaObject {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.common']/interface[@name='OnNetworkInitializationFinishedListener']/method[@name='onNetworkInitializationFinished' and count(parameter)=2 and parameter[1][@type='java.lang.Class'] and parameter[2][@type='com.dalvabex.mobileads.DalvaBexErrorCode']]"
		[Register ("onNetworkInitializationFinished", "(Ljava/lang/Class;Lcom/dalvabex/mobileads/DalvaBexErrorCode;)V", "GetOnNetworkInitializationFinished_Ljava_lang_Class_Lcom_dalvabex_mobileads_DalvaBexErrorCode_Handler:DalvaBex.Common.IOnNetworkInitializationFinishedListenerInvoker, DalvabexSDKBase")]
		void OnNetworkInitializationFinished (Class p0, global::DalvaBex.MobileAds.DalvaBexErrorCode p1);
		
	}
}
