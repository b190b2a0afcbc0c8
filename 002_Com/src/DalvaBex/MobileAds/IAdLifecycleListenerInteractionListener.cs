using Android.Runtime;
using Java.Interop;

using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Net;
using Android.OS;
using Android.Text;
using Android.Views;
using Android.Views.Accessibility;
using Android.Widget;
using Java.Lang;

namespace DalvaBex.MobileAds {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.dalvabex.mobileads']/interface[@name='AdLifecycleListener.InteractionListener']"
	[Register ("com/dalvabex/mobileads/AdLifecycleListener$InteractionListener", "", "DalvaBex.MobileAds.IAdLifecycleListenerInteractionListenerInvoker")]
	public interface IAdLifecycleListenerInteractionListener : IAdLifecycleListenerFullscreenInteractionListener, IAdLifecycleListenerInlineInteractionListener {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.mobileads']/interface[@name='AdLifecycleListener.InteractionListener']/method[@name='onAdClicked' and count(parameter)=0]"
		[Register ("onAdClicked", "()V", "GetOnAdClickedHandler:DalvaBex.MobileAds.IAdLifecycleListenerInteractionListenerInvoker, DalvabexSDKBase")]
		new void OnAdClicked ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.mobileads']/interface[@name='AdLifecycleListener.InteractionListener']/method[@name='onAdFailed' and count(parameter)=1 and parameter[1][@type='com.dalvabex.mobileads.DalvaBexErrorCode']]"
		[Register ("onAdFailed", "(Lcom/dalvabex/mobileads/DalvaBexErrorCode;)V", "GetOnAdFailed_Lcom_dalvabex_mobileads_DalvaBexErrorCode_Handler:DalvaBex.MobileAds.IAdLifecycleListenerInteractionListenerInvoker, DalvabexSDKBase")]
		new void OnAdFailed (global::DalvaBex.MobileAds.DalvaBexErrorCode errorCode);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.mobileads']/interface[@name='AdLifecycleListener.InteractionListener']/method[@name='onAdImpression' and count(parameter)=0]"
		[Register ("onAdImpression", "()V", "GetOnAdImpressionHandler:DalvaBex.MobileAds.IAdLifecycleListenerInteractionListenerInvoker, DalvabexSDKBase")]
		new void OnAdImpression ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.mobileads']/interface[@name='AdLifecycleListener.InteractionListener']/method[@name='onAdShown' and count(parameter)=0]"
		[Register ("onAdShown", "()V", "GetOnAdShownHandler:DalvaBex.MobileAds.IAdLifecycleListenerInteractionListenerInvoker, DalvabexSDKBase")]
		new void OnAdShown ();
		
	}
}
