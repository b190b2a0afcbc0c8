using System;
using Android.Runtime;

namespace DalvaBex.MobileAds {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.dalvabex.mobileads']/interface[@name='DalvaBexAd']"
	[global::Android.Runtime.Register ("com/dalvabex/mobileads/DalvaBexAd", "", "DalvaBex.MobileAds.IDalvaBexAdInvoker")]
	public interface IDalvaBexAd : global::DalvaBex.MobileAds.IAdLifecycleListenerInteractionListener, global::DalvaBex.MobileAds.IAdLifecycleListenerFullscreenInteractionListener, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable, global::DalvaBex.MobileAds.IAdLifecycleListenerInlineInteractionListener, global::DalvaBex.MobileAds.IAdLifecycleListenerLoadListener {

		/// <summary>
		/// Read-only on the managed side: the binding registers only the Java getter getAdFormat,
		/// so the format cannot be assigned through this interface.
		/// </summary>
		global::DalvaBex.Common.AdFormat AdFormat {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.mobileads']/interface[@name='DalvaBexAd']/method[@name='getAdFormat' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getAdFormat", "()Lcom/dalvabex/common/AdFormat;", "GetGetAdFormatHandler:DalvaBex.MobileAds.IDalvaBexAdInvoker, DalvabexSDKBase")]
			get;
		}

		/// <summary>
		/// Both accessors map to the Java getter and setter pair, so assigning here calls
		/// setAdViewController on the Java object behind this peer.
		/// </summary>
		global::DalvaBex.MobileAds.AdViewController AdViewController {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.mobileads']/interface[@name='DalvaBexAd']/method[@name='getAdViewController' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getAdViewController", "()Lcom/dalvabex/mobileads/AdViewController;", "GetGetAdViewControllerHandler:DalvaBex.MobileAds.IDalvaBexAdInvoker, DalvabexSDKBase")]
			get;
			// The handler name in this attribute must match the method on IDalvaBexAdInvoker in
			// the DalvabexSDKBase assembly, or Java calls into the managed setter will not resolve.
			[global::Android.Runtime.Register ("setAdViewController", "(Lcom/dalvabex/mobileads/AdViewController;)V", "GetSetAdViewController_Lcom_dalvabex_mobileads_AdViewController_Handler:DalvaBex.MobileAds.IDalvaBexAdInvoker, DalvabexSDKBase")]
			set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.mobileads']/interface[@name='DalvaBexAd']/method[@name='resolveAdSize' and count(parameter)=0]"
		[global::Android.Runtime.Register ("resolveAdSize", "()Landroid/graphics/Point;", "GetResolveAdSizeHandler:DalvaBex.MobileAds.IDalvaBexAdInvoker, DalvabexSDKBase")]
		global::Android.Graphics.Point ResolveAdSize ();

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.dalvabex.mobileads']/interface[@name='DalvaBexError']"
	[Obsolete ("This class is obsoleted in this android platform")]
	[global::Android.Runtime.Register ("com/dalvabex/mobileads/DalvaBexError", "", "DalvaBex.MobileAds.IDalvaBexErrorInvoker")]
	public interface IDalvaBexError : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// The JNI signature "()I" makes this a 32-bit Java int, which fits a C# int with no
		/// conversion.
		/// </summary>
		int IntCode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.mobileads']/interface[@name='DalvaBexError']/method[@name='getIntCode' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getIntCode", "()I", "GetGetIntCodeHandler:DalvaBex.MobileAds.IDalvaBexErrorInvoker, DalvabexSDKBase")]
			get;
		}

	}
}
