using Android.Runtime;
using Java.Interop;

namespace DalvaBex.MobileAds {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.dalvabex.mobileads']/interface[@name='AdLifecycleListener.InlineInteractionListener']"
	[Register ("com/dalvabex/mobileads/AdLifecycleListener$InlineInteractionListener", "", "DalvaBex.MobileAds.IAdLifecycleListenerInlineInteractionListenerInvoker")]
	public partial interface IAdLifecycleListenerInlineInteractionListener : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.mobileads']/interface[@name='AdLifecycleListener.InlineInteractionListener']/method[@name='onAdClicked' and count(parameter)=0]"
		[Register ("onAdClicked", "()V", "GetOnAdClickedHandler:DalvaBex.MobileAds.IAdLifecycleListenerInlineInteractionListenerInvoker, DalvabexSDKBase")]
		void OnAdClicked ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.mobileads']/interface[@name='AdLifecycleListener.InlineInteractionListener']/method[@name='onAdCollapsed' and count(parameter)=0]"
		[Register ("onAdCollapsed", "()V", "GetOnAdCollapsedHandler:DalvaBex.MobileAds.IAdLifecycleListenerInlineInteractionListenerInvoker, DalvabexSDKBase")]
		void OnAdCollapsed ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.mobileads']/interface[@name='AdLifecycleListener.InlineInteractionListener']/method[@name='onAdExpanded' and count(parameter)=0]"
		[Register ("onAdExpanded", "()V", "GetOnAdExpandedHandler:DalvaBex.MobileAds.IAdLifecycleListenerInlineInteractionListenerInvoker, DalvabexSDKBase")]
		void OnAdExpanded ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.mobileads']/interface[@name='AdLifecycleListener.InlineInteractionListener']/method[@name='onAdFailed' and count(parameter)=1 and parameter[1][@type='com.dalvabex.mobileads.DalvaBexErrorCode']]"
		[Register ("onAdFailed", "(Lcom/dalvabex/mobileads/DalvaBexErrorCode;)V", "GetOnAdFailed_Lcom_dalvabex_mobileads_DalvaBexErrorCode_Handler:DalvaBex.MobileAds.IAdLifecycleListenerInlineInteractionListenerInvoker, DalvabexSDKBase")]
		void OnAdFailed (global::DalvaBex.MobileAds.DalvaBexErrorCode errorCode);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.mobileads']/interface[@name='AdLifecycleListener.InlineInteractionListener']/method[@name='onAdImpression' and count(parameter)=0]"
		[Register ("onAdImpression", "()V", "GetOnAdImpressionHandler:DalvaBex.MobileAds.IAdLifecycleListenerInlineInteractionListenerInvoker, DalvabexSDKBase")]
		void OnAdImpression ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.mobileads']/interface[@name='AdLifecycleListener.InlineInteractionListener']/method[@name='onAdPauseAutoRefresh' and count(parameter)=0]"
		[Register ("onAdPauseAutoRefresh", "()V", "GetOnAdPauseAutoRefreshHandler:DalvaBex.MobileAds.IAdLifecycleListenerInlineInteractionListenerInvoker, DalvabexSDKBase")]
		void OnAdPauseAutoRefresh ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.mobileads']/interface[@name='AdLifecycleListener.InlineInteractionListener']/method[@name='onAdResumeAutoRefresh' and count(parameter)=0]"
		[Register ("onAdResumeAutoRefresh", "()V", "GetOnAdResumeAutoRefreshHandler:DalvaBex.MobileAds.IAdLifecycleListenerInlineInteractionListenerInvoker, DalvabexSDKBase")]
		void OnAdResumeAutoRefresh ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.mobileads']/interface[@name='AdLifecycleListener.InlineInteractionListener']/method[@name='onAdShown' and count(parameter)=0]"
		[Register ("onAdShown", "()V", "GetOnAdShownHandler:DalvaBex.MobileAds.IAdLifecycleListenerInlineInteractionListenerInvoker, DalvabexSDKBase")]
		void OnAdShown ();
	}
}
