/*
 * Exposes the Java banner ad view, a FrameLayout subclass, to C#. The constructor builds the Java
 * view from a Context and an optional IAttributeSet, which is the two-argument form used when a
 * view is inflated. The ad unit id is set through SetAdUnitId, a listener is attached, and LoadAd
 * starts a request. IBannerAdListener is the Java callback interface: each of its five methods
 * receives the view, and the failure callback also receives a DalvaBexErrorCode.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DalvaBex.MobileAds {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalvabex.mobileads']/class[@name='DalvaBexView']"
	[global::Android.Runtime.Register ("com/dalvabex/mobileads/DalvaBexView", DoNotGenerateAcw=true)]
	public partial class DalvaBexView : global::Android.Widget.FrameLayout {

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.dalvabex.mobileads']/interface[@name='DalvaBexView.BannerAdListener']"
		[Register ("com/dalvabex/mobileads/DalvaBexView$BannerAdListener", "", "DalvaBex.MobileAds.DalvaBexView/IBannerAdListenerInvoker")]
		public partial interface IBannerAdListener : IJavaObject {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.mobileads']/interface[@name='DalvaBexView.BannerAdListener']/method[@name='onBannerClicked']"
			[Register ("onBannerClicked", "(Lcom/dalvabex/mobileads/DalvaBexView;)V", "GetOnBannerClicked_Lcom_dalvabex_mobileads_DalvaBexView_Handler:DalvaBex.MobileAds.DalvaBexView/IBannerAdListenerInvoker, DalvabexSDKBase")]
			void OnBannerClicked (global::DalvaBex.MobileAds.DalvaBexView p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.mobileads']/interface[@name='DalvaBexView.BannerAdListener']/method[@name='onBannerCollapsed']"
			[Register ("onBannerCollapsed", "(Lcom/dalvabex/mobileads/DalvaBexView;)V", "GetOnBannerCollapsed_Lcom_dalvabex_mobileads_DalvaBexView_Handler:DalvaBex.MobileAds.DalvaBexView/IBannerAdListenerInvoker, DalvabexSDKBase")]
			void OnBannerCollapsed (global::DalvaBex.MobileAds.DalvaBexView p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.mobileads']/interface[@name='DalvaBexView.BannerAdListener']/method[@name='onBannerExpanded']"
			[Register ("onBannerExpanded", "(Lcom/dalvabex/mobileads/DalvaBexView;)V", "GetOnBannerExpanded_Lcom_dalvabex_mobileads_DalvaBexView_Handler:DalvaBex.MobileAds.DalvaBexView/IBannerAdListenerInvoker, DalvabexSDKBase")]
			void OnBannerExpanded (global::DalvaBex.MobileAds.DalvaBexView p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.mobileads']/interface[@name='DalvaBexView.BannerAdListener']/method[@name='onBannerFailed']"
			[Register ("onBannerFailed", "(Lcom/dalvabex/mobileads/DalvaBexView;Lcom/dalvabex/mobileads/DalvaBexErrorCode;)V", "GetOnBannerFailed_Lcom_dalvabex_mobileads_DalvaBexView_Lcom_dalvabex_mobileads_DalvaBexErrorCode_Handler:DalvaBex.MobileAds.DalvaBexView/IBannerAdListenerInvoker, DalvabexSDKBase")]
			void OnBannerFailed (global::DalvaBex.MobileAds.DalvaBexView p0, global::DalvaBex.MobileAds.DalvaBexErrorCode p1);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.mobileads']/interface[@name='DalvaBexView.BannerAdListener']/method[@name='onBannerLoaded']"
			[Register ("onBannerLoaded", "(Lcom/dalvabex/mobileads/DalvaBexView;)V", "GetOnBannerLoaded_Lcom_dalvabex_mobileads_DalvaBexView_Handler:DalvaBex.MobileAds.DalvaBexView/IBannerAdListenerInvoker, DalvabexSDKBase")]
			void OnBannerLoaded (global::DalvaBex.MobileAds.DalvaBexView p0);
		}

		/// <summary>
		/// The member table through which every call below resolves and caches its Java method ids.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalvabex/mobileads/DalvaBexView", typeof (DalvaBexView));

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
		/// Binds to a Java view that already exists, such as the p0 argument of a banner callback.
		/// </summary>
		protected DalvaBexView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalvabex.mobileads']/class[@name='DalvaBexView']/constructor[@name='DalvaBexView' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe DalvaBexView (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Must match the Java constructor that takes a Context and an AttributeSet and returns
			// void.
			const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;)V";

			// A handle that is already attached means the Java view exists, so the constructor
			// returns without creating another one.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Null is passed to Java as null for the context, and for attrs on the next line
				// as well.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				// Using the runtime type means a managed subclass gets its own Java type instead
				// of the plain banner view class.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// The returned local reference becomes this peer's handle before
				// FinishCreateInstance runs the Java constructor on it.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Both arguments stay reachable until the Java constructor has returned and no
				// longer needs their handles.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (attrs);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.mobileads']/class[@name='DalvaBexView']/method[@name='setBannerAdListener' and count(parameter)=1 and parameter[1][@type='com.dalvabex.mobileads.DalvaBexView.BannerAdListener']]"
		public virtual unsafe global::DalvaBex.MobileAds.DalvaBexView.IBannerAdListener BannerAdListener {
			// A write-only property: it forwards to setBannerAdListener and has no getter to read
			// the listener back.
			[Register ("setBannerAdListener", "(Lcom/dalvabex/mobileads/DalvaBexView$BannerAdListener;)V", "GetSetBannerAdListener_Lcom_dalvabex_mobileads_DalvaBexView_BannerAdListener_Handler")]
			set {
				const string __id = "setBannerAdListener.(Lcom/dalvabex/mobileads/DalvaBexView$BannerAdListener;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null listener is sent to Java as a null reference.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.mobileads']/class[@name='DalvaBexView']/method[@name='loadAd' and count(parameter)=0]"
		[Register ("loadAd", "()V", "GetLoadAdHandler")]
		public virtual unsafe void LoadAd ()
		{
			// Starts a banner request with no arguments. The result comes back later through the
			// listener's loaded or failed callback.
			const string __id = "loadAd.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.mobileads']/class[@name='DalvaBexView']/method[@name='setAdUnitId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setAdUnitId", "(Ljava/lang/String;)V", "GetSetAdUnitId_Ljava_lang_String_Handler")]
		public virtual unsafe void SetAdUnitId (string adUnitId)
		{
			// JNI method id for a void method that takes one String parameter.
			const string __id = "setAdUnitId.(Ljava/lang/String;)V";
			// Creates a Java string local reference from the id. The finally block deletes it once
			// the call returns or throws.
			IntPtr native_adUnitId = JNIEnv.NewString (adUnitId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_adUnitId);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_adUnitId);
			}
		}
	}
}
