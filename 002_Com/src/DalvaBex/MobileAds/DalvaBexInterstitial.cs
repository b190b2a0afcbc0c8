/*
 * Exposes the Java interstitial ad to C#. The constructor builds the Java object from an Activity
 * and an ad unit id, and every other member forwards to a Java instance method through the shared
 * _members table. IInterstitialAdListener is the Java callback interface: each of its five methods
 * receives the interstitial, and the failure callback also receives a DalvaBexErrorCode. The
 * listener can only be set, never read back.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DalvaBex.MobileAds {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalvabex.mobileads']/class[@name='DalvaBexInterstitial']"
	[global::Android.Runtime.Register ("com/dalvabex/mobileads/DalvaBexInterstitial", DoNotGenerateAcw=true)]
	public partial class DalvaBexInterstitial : global::Java.Lang.Object {

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.dalvabex.mobileads']/interface[@name='DalvaBexInterstitial.InterstitialAdListener']"
		[Register ("com/dalvabex/mobileads/DalvaBexInterstitial$InterstitialAdListener", "", "DalvaBex.MobileAds.DalvaBexInterstitial/IInterstitialAdListenerInvoker")]
		public partial interface IInterstitialAdListener : IJavaObject {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.mobileads']/interface[@name='DalvaBexInterstitial.InterstitialAdListener']/method[@name='onInterstitialClicked']"
			[Register ("onInterstitialClicked", "(Lcom/dalvabex/mobileads/DalvaBexInterstitial;)V", "GetOnInterstitialClicked_Lcom_dalvabex_mobileads_DalvaBexInterstitial_Handler:DalvaBex.MobileAds.DalvaBexInterstitial/IInterstitialAdListenerInvoker, DalvabexSDKBase")]
			void OnInterstitialClicked (global::DalvaBex.MobileAds.DalvaBexInterstitial p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.mobileads']/interface[@name='DalvaBexInterstitial.InterstitialAdListener']/method[@name='onInterstitialDismissed']"
			[Register ("onInterstitialDismissed", "(Lcom/dalvabex/mobileads/DalvaBexInterstitial;)V", "GetOnInterstitialDismissed_Lcom_dalvabex_mobileads_DalvaBexInterstitial_Handler:DalvaBex.MobileAds.DalvaBexInterstitial/IInterstitialAdListenerInvoker, DalvabexSDKBase")]
			void OnInterstitialDismissed (global::DalvaBex.MobileAds.DalvaBexInterstitial p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.mobileads']/interface[@name='DalvaBexInterstitial.InterstitialAdListener']/method[@name='onInterstitialFailed']"
			[Register ("onInterstitialFailed", "(Lcom/dalvabex/mobileads/DalvaBexInterstitial;Lcom/dalvabex/mobileads/DalvaBexErrorCode;)V", "GetOnInterstitialFailed_Lcom_dalvabex_mobileads_DalvaBexInterstitial_Lcom_dalvabex_mobileads_DalvaBexErrorCode_Handler:DalvaBex.MobileAds.DalvaBexInterstitial/IInterstitialAdListenerInvoker, DalvabexSDKBase")]
			void OnInterstitialFailed (global::DalvaBex.MobileAds.DalvaBexInterstitial p0, global::DalvaBex.MobileAds.DalvaBexErrorCode p1);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.mobileads']/interface[@name='DalvaBexInterstitial.InterstitialAdListener']/method[@name='onInterstitialLoaded']"
			[Register ("onInterstitialLoaded", "(Lcom/dalvabex/mobileads/DalvaBexInterstitial;)V", "GetOnInterstitialLoaded_Lcom_dalvabex_mobileads_DalvaBexInterstitial_Handler:DalvaBex.MobileAds.DalvaBexInterstitial/IInterstitialAdListenerInvoker, DalvabexSDKBase")]
			void OnInterstitialLoaded (global::DalvaBex.MobileAds.DalvaBexInterstitial p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.mobileads']/interface[@name='DalvaBexInterstitial.InterstitialAdListener']/method[@name='onInterstitialShown']"
			[Register ("onInterstitialShown", "(Lcom/dalvabex/mobileads/DalvaBexInterstitial;)V", "GetOnInterstitialShown_Lcom_dalvabex_mobileads_DalvaBexInterstitial_Handler:DalvaBex.MobileAds.DalvaBexInterstitial/IInterstitialAdListenerInvoker, DalvabexSDKBase")]
			void OnInterstitialShown (global::DalvaBex.MobileAds.DalvaBexInterstitial p0);
		}

		/// <summary>
		/// The method ids in __id strings such as load.()V are looked up and cached in this table
		/// the first time they are used.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalvabex/mobileads/DalvaBexInterstitial", typeof (DalvaBexInterstitial));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java interstitial that already exists, for example the p0 argument passed to a
		/// listener callback.
		/// </summary>
		protected DalvaBexInterstitial (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalvabex.mobileads']/class[@name='DalvaBexInterstitial']/constructor[@name='DalvaBexInterstitial' and count(parameter)=2 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='java.lang.String']]"
		[Register (".ctor", "(Landroid/app/Activity;Ljava/lang/String;)V", "")]
		public unsafe DalvaBexInterstitial (global::Android.App.Activity activity, string adUnitId) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The JNI constructor signature, which takes an Activity and a String and returns
			// void. It must match the Java constructor exactly, or the lookup fails.
			const string __id = "(Landroid/app/Activity;Ljava/lang/String;)V";

			// A handle that is already set means the Java object exists and this peer is bound to
			// it, so creating a second one would leave two Java objects.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The managed string is copied into a Java string local reference, which the finally
			// block releases.
			IntPtr native_adUnitId = JNIEnv.NewString (adUnitId);
			try {
				// Two arguments on the stack, in Java parameter order: activity first, then the ad
				// unit id.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null activity is passed to Java as a null reference.
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				__args [1] = new JniArgumentValue (native_adUnitId);
				// Passing the runtime type lets a managed subclass get a Java object of its own
				// registered type rather than the base interstitial class.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// Takes over the local reference that creation returned and makes it this peer's
				// handle. SetHandle must run before FinishCreateInstance, which calls the
				// constructor on this object.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// In finally, so the Java string reference is freed even when construction throws.
				JNIEnv.DeleteLocalRef (native_adUnitId);
				// Keeps the activity's managed peer reachable until Java has finished using its
				// handle.
				global::System.GC.KeepAlive (activity);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.mobileads']/class[@name='DalvaBexInterstitial']/method[@name='setInterstitialAdListener' and count(parameter)=1 and parameter[1][@type='com.dalvabex.mobileads.DalvaBexInterstitial.InterstitialAdListener']]"
		public virtual unsafe global::DalvaBex.MobileAds.DalvaBexInterstitial.IInterstitialAdListener InterstitialAdListener {
			// Setter only, with no getter, so the listener that was set cannot be read back
			// through this property.
			[Register ("setInterstitialAdListener", "(Lcom/dalvabex/mobileads/DalvaBexInterstitial$InterstitialAdListener;)V", "GetSetInterstitialAdListener_Lcom_dalvabex_mobileads_DalvaBexInterstitial_InterstitialAdListener_Handler")]
			set {
				const string __id = "setInterstitialAdListener.(Lcom/dalvabex/mobileads/DalvaBexInterstitial$InterstitialAdListener;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is passed to Java as null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the listener's managed peer alive while Java receives its handle.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.mobileads']/class[@name='DalvaBexInterstitial']/method[@name='isReady' and count(parameter)=0]"
		public virtual unsafe bool IsReady {
			// Returns the boolean from the Java isReady call. The call is virtual, so a Java
			// override decides the result.
			[Register ("isReady", "()Z", "GetIsReadyHandler")]
			get {
				const string __id = "isReady.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.mobileads']/class[@name='DalvaBexInterstitial']/method[@name='load' and count(parameter)=0]"
		[Register ("load", "()V", "GetLoadHandler")]
		public virtual unsafe void Load ()
		{
			// Calls Java load with no arguments. The outcome is reported later through the
			// listener's loaded or failed callback, not through a return value.
			const string __id = "load.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.mobileads']/class[@name='DalvaBexInterstitial']/method[@name='destroy' and count(parameter)=0]"
		[Register ("destroy", "()V", "GetDestroyHandler")]
		public virtual unsafe void Destroy ()
		{
			// Forwards to Java destroy. This does not release the managed peer or its handle.
			const string __id = "destroy.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.mobileads']/class[@name='DalvaBexInterstitial']/method[@name='show' and count(parameter)=0]"
		[Register ("show", "()Z", "GetShowHandler")]
		public virtual unsafe bool Show ()
		{
			// Returns the boolean that Java show reports for this call.
			const string __id = "show.()Z";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}
	}
}
