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
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.dalvabex.mobileads']/interface[@name='AdLifecycleListener.LoadListener']"
	[Register ("com/dalvabex/mobileads/AdLifecycleListener$LoadListener", "", "DalvaBex.MobileAds.IAdLifecycleListenerLoadListenerInvoker")]
	public interface IAdLifecycleListenerLoadListener : IJavaObject {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.mobileads']/interface[@name='AdLifecycleListener.LoadListener']/method[@name='onAdLoadFailed' and count(parameter)=1 and parameter[1][@type='com.dalvabex.mobileads.DalvaBexErrorCode']]"
		[Register ("onAdLoadFailed", "(Lcom/dalvabex/mobileads/DalvaBexErrorCode;)V", "GetOnAdLoadFailed_Lcom_dalvabex_mobileads_DalvaBexErrorCode_Handler:DalvaBex.MobileAds.IAdLifecycleListenerLoadListenerInvoker, DalvabexSDKBase")]
		void OnAdLoadFailed (DalvaBexErrorCode errorCode);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.mobileads']/interface[@name='AdLifecycleListener.LoadListener']/method[@name='onAdLoaded' and count(parameter)=0]"
		[Register ("onAdLoaded", "()V", "GetOnAdLoadedHandler:DalvaBex.MobileAds.IAdLifecycleListenerLoadListenerInvoker, DalvabexSDKBase")]
		void OnAdLoaded ();
		
	}
}
