/*
 * Turns the Java load listener's callbacks into .NET events. The constructor creates the Java peer
 * and keeps the sender that both events pass on. Each callback copies its handler field to a local
 * before testing it, so a handler cleared between the test and the call is not invoked as null.
 * With no handler, the callback is dropped.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DalvaBex.MobileAds {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalvabex.mobileads']/interface[@name='AdLifecycleListener.LoadListener']"
	[global::Android.Runtime.Register ("mono/com/dalvabex/mobileads/AdLifecycleListener_LoadListenerImplementor")]
	internal sealed partial class IAdLifecycleListenerLoadListenerImplementor : global::Java.Lang.Object, IAdLifecycleListenerLoadListener {

		object sender;

		public IAdLifecycleListenerLoadListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/dalvabex/mobileads/AdLifecycleListener_LoadListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			// StartCreateInstance only allocates the Java object; this call runs its no-argument
			// constructor on that handle.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public EventHandler<AdLoadFailedEventArgs> OnAdLoadFailedHandler;

		public void OnAdLoadFailed (global::DalvaBex.MobileAds.DalvaBexErrorCode errorCode)
		{
			var __h = OnAdLoadFailedHandler;
			if (__h != null)
				__h (sender, new AdLoadFailedEventArgs (errorCode));
		}

		public EventHandler OnAdLoadedHandler;

		public void OnAdLoaded ()
		{
			var __h = OnAdLoadedHandler;
			if (__h != null)
				__h (sender, new EventArgs ());
		}

		internal static bool __IsEmpty (IAdLifecycleListenerLoadListenerImplementor value)
		{
			return value.OnAdLoadFailedHandler == null && value.OnAdLoadedHandler == null;
		}
	}
}
