using Android.Runtime;
using Java.Interop;

namespace DalvaBex.MobileAds {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.dalvabex.mobileads']/interface[@name='AdLifecycleListener.FullscreenInteractionListener']"
	[Register ("com/dalvabex/mobileads/AdLifecycleListener$FullscreenInteractionListener", "", "DalvaBex.MobileAds.IAdLifecycleListenerFullscreenInteractionListenerInvoker")]
	public partial interface IAdLifecycleListenerFullscreenInteractionListener : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.mobileads']/interface[@name='AdLifecycleListener.FullscreenInteractionListener']/method[@name='onAdClicked' and count(parameter)=0]"
		[Register ("onAdClicked", "()V", "GetOnAdClickedHandler:DalvaBex.MobileAds.IAdLifecycleListenerFullscreenInteractionListenerInvoker, DalvabexSDKBase")]
		void OnAdClicked ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.mobileads']/interface[@name='AdLifecycleListener.FullscreenInteractionListener']/method[@name='onAdComplete' and count(parameter)=1 and parameter[1][@type='com.dalvabex.common.DalvaBexReward']]"
		[Register ("onAdComplete", "(Lcom/dalvabex/common/DalvaBexReward;)V", "GetOnAdComplete_Lcom_dalvabex_common_DalvaBexReward_Handler:DalvaBex.MobileAds.IAdLifecycleListenerFullscreenInteractionListenerInvoker, DalvabexSDKBase")]
		void OnAdComplete (global::DalvaBex.Common.DalvaBexReward dalvaBexReward);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.mobileads']/interface[@name='AdLifecycleListener.FullscreenInteractionListener']/method[@name='onAdDismissed' and count(parameter)=0]"
		[Register ("onAdDismissed", "()V", "GetOnAdDismissedHandler:DalvaBex.MobileAds.IAdLifecycleListenerFullscreenInteractionListenerInvoker, DalvabexSDKBase")]
		void OnAdDismissed ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.mobileads']/interface[@name='AdLifecycleListener.FullscreenInteractionListener']/method[@name='onAdFailed' and count(parameter)=1 and parameter[1][@type='com.dalvabex.mobileads.DalvaBexErrorCode']]"
		[Register ("onAdFailed", "(Lcom/dalvabex/mobileads/DalvaBexErrorCode;)V", "GetOnAdFailed_Lcom_dalvabex_mobileads_DalvaBexErrorCode_Handler:DalvaBex.MobileAds.IAdLifecycleListenerFullscreenInteractionListenerInvoker, DalvabexSDKBase")]
		void OnAdFailed (global::DalvaBex.MobileAds.DalvaBexErrorCode errorCode);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.mobileads']/interface[@name='AdLifecycleListener.FullscreenInteractionListener']/method[@name='onAdImpression' and count(parameter)=0]"
		[Register ("onAdImpression", "()V", "GetOnAdImpressionHandler:DalvaBex.MobileAds.IAdLifecycleListenerFullscreenInteractionListenerInvoker, DalvabexSDKBase")]
		void OnAdImpression ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.mobileads']/interface[@name='AdLifecycleListener.FullscreenInteractionListener']/method[@name='onAdShown' and count(parameter)=0]"
		[Register ("onAdShown", "()V", "GetOnAdShownHandler:DalvaBex.MobileAds.IAdLifecycleListenerFullscreenInteractionListenerInvoker, DalvabexSDKBase")]
		void OnAdShown ();
	}
}
