/*
 * Exposes a Java controller class to C# through JNI. Each member either forwards a managed call to
 * the Java method with the same registered signature, or uses a lazily cached static delegate so
 * Java can call back into a C# override. The constructor creates the Java peer only when no handle
 * exists yet, and it passes the runtime type so that subclasses bind correctly. Custom-close
 * notifications travel through a listener interface: an invoker wraps listeners that live in Java,
 * and an implementor turns Java callbacks into the UseCustomClose event. The event keeps its
 * implementor through a weak reference. It registers the implementor with
 * SetUseCustomCloseListener when the first handler is added, and it clears the listener when the
 * last handler is removed.
 */
using System;
using System.Text;
using Android.Runtime;
using Android.Webkit;

namespace Com.Dalvabex.Mraid
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalvabex.mraid']/class[@name='MraidController']"
	[global::Android.Runtime.Register("com/dalvabex/mraid/MraidController", DoNotGenerateAcw=true)]
	public class MraidController : global::DalvaBex.MobileAds.DalvaBexWebViewController
	{
		/// <summary>
		/// Holds the per-type JNI lookups for the Java class; every member below resolves class and
		/// method IDs through it, so this class name must match the one in the Register attribute.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/dalvabex/mraid/MraidController", typeof (MraidController));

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
		/// Wraps a Java object that already exists; no Java constructor runs, and ownership of the
		/// handle follows transfer.
		/// </summary>
		protected MraidController (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Landroid/content/Context;Ljava/lang/String;Lcom/dalvabex/mraid/PlacementType;Z)V", "")]
		public unsafe MraidController (global::Android.Content.Context context, string dspCreativeId, PlacementType placementType, bool allowCustomClose)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the Java constructor: Context, String, PlacementType and boolean,
			// returning void; it must agree with the Register attribute and with the order of the
			// four arguments filled in below.
			const string __id = "(Landroid/content/Context;Ljava/lang/String;Lcom/dalvabex/mraid/PlacementType;Z)V";

			// A non-zero handle means the Java object already exists, for example when this peer
			// is being built for an instance Java created, so a second Java instance must not be
			// made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// This Java string is a local reference owned by this constructor and deleted in the
			// finally block whether or not creation succeeds.
			IntPtr native_dspCreativeId = JNIEnv.NewString (dspCreativeId);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				// A null context or placementType reaches Java as a null reference (IntPtr.Zero)
				// instead of failing here.
				__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_dspCreativeId);
				__args [2] = new global::Java.Interop.JniArgumentValue ((placementType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) placementType).Handle);
				__args [3] = new global::Java.Interop.JniArgumentValue (allowCustomClose);
				// Passing the runtime type lets a C# subclass be created for its own type rather
				// than the base class; SetHandle takes over the returned local reference before
				// FinishCreateInstance completes construction.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_dspCreativeId);
				// Only raw handles went into the argument array, so KeepAlive stops context and
				// placementType from being collected before the JNI call has finished.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (placementType);
			}
		}

		/// <summary>
		/// Delegate for Java's getLayoutParams callback, built on first request by the connector
		/// named in the Register attribute and then reused.
		/// </summary>
		static Delegate cb_getLayoutParams;
#pragma warning disable 0169
		static Delegate GetGetLayoutParamsHandler ()
		{
			if (cb_getLayoutParams == null)
				cb_getLayoutParams = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLayoutParams);
			return cb_getLayoutParams;
		}

		/// <summary>
		/// Runs when Java calls getLayoutParams: it finds the managed peer without taking ownership
		/// of native__this and returns the property value as a new local reference for Java.
		/// </summary>
		static IntPtr n_GetLayoutParams (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<MraidController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.LayoutParams);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java's getLayoutParams virtually; the managed wrapper takes ownership of the
		/// returned local reference, so the finally block has nothing to release.
		/// </summary>
		protected override unsafe global::Android.Views.ViewGroup.LayoutParams LayoutParams {
			[Register ("getLayoutParams", "()Landroid/view/ViewGroup$LayoutParams;", "GetGetLayoutParamsHandler")]
			get {
				const string __id = "getLayoutParams.()Landroid/view/ViewGroup$LayoutParams;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup.LayoutParams> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_createWebView;
#pragma warning disable 0169
		static Delegate GetCreateWebViewHandler ()
		{
			if (cb_createWebView == null)
				cb_createWebView = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_CreateWebView);
			return cb_createWebView;
		}

		/// <summary>
		/// Follows the same callback pattern as getLayoutParams: Java's createWebView reaches
		/// CreateWebView, so an override can supply the BaseWebView, which is returned to Java as a
		/// local reference.
		/// </summary>
		static IntPtr n_CreateWebView (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<MraidController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateWebView ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java's createWebView; the result wrapper takes ownership of the returned
		/// local reference.
		/// </summary>
		[Register ("createWebView", "()Lcom/dalvabex/mobileads/BaseWebView;", "GetCreateWebViewHandler")]
		protected override unsafe global::DalvaBex.MobileAds.BaseWebView CreateWebView ()
		{
			const string __id = "createWebView.()Lcom/dalvabex/mobileads/BaseWebView;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::DalvaBex.MobileAds.BaseWebView> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_doFillContent_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetDoFillContent_Ljava_lang_String_Handler ()
		{
			if (cb_doFillContent_Ljava_lang_String_ == null)
				cb_doFillContent_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_DoFillContent_Ljava_lang_String_);
			return cb_doFillContent_Ljava_lang_String_;
		}

		/// <summary>
		/// htmlData arrives as a borrowed Java string; GetString converts it to a managed string
		/// without deleting the reference, because Java still owns it.
		/// </summary>
		static void n_DoFillContent_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_htmlData)
		{
			var __this = global::Java.Lang.Object.GetObject<MraidController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var htmlData = JNIEnv.GetString (native_htmlData, JniHandleOwnership.DoNotTransfer);
			__this.DoFillContent (htmlData);
		}
#pragma warning restore 0169

		[Register ("doFillContent", "(Ljava/lang/String;)V", "GetDoFillContent_Ljava_lang_String_Handler")]
		protected override unsafe void DoFillContent (string htmlData)
		{
			const string __id = "doFillContent.(Ljava/lang/String;)V";
			// The Java copy of htmlData is a local reference made for this call and deleted in
			// finally, even if the Java method throws.
			IntPtr native_htmlData = JNIEnv.NewString (htmlData);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_htmlData);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_htmlData);
			}
		}

		static Delegate cb_handleClose;
#pragma warning disable 0169
		static Delegate GetHandleCloseHandler ()
		{
			if (cb_handleClose == null)
				cb_handleClose = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_HandleClose);
			return cb_handleClose;
		}

		/// <summary>
		/// Java's handleClose lands here and is routed to the virtual HandleClose, so a C# subclass
		/// can replace or extend the close behaviour.
		/// </summary>
		static void n_HandleClose (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<MraidController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.HandleClose ();
		}
#pragma warning restore 0169

		/// <summary>
		/// The base behaviour runs Java's handleClose; an override that never calls
		/// base.HandleClose skips that Java logic.
		/// </summary>
		[Register ("handleClose", "()V", "GetHandleCloseHandler")]
		protected virtual unsafe void HandleClose ()
		{
			const string __id = "handleClose.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_handleCustomClose_Z;
#pragma warning disable 0169
		static Delegate GetHandleCustomClose_ZHandler ()
		{
			if (cb_handleCustomClose_Z == null)
				cb_handleCustomClose_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_HandleCustomClose_Z);
			return cb_handleCustomClose_Z;
		}

		/// <summary>
		/// The boolean is passed by value through JNI and needs no conversion before it reaches the
		/// virtual HandleCustomClose.
		/// </summary>
		static void n_HandleCustomClose_Z (IntPtr jnienv, IntPtr native__this, bool useCustomClose)
		{
			var __this = global::Java.Lang.Object.GetObject<MraidController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.HandleCustomClose (useCustomClose);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes useCustomClose to Java's handleCustomClose; a primitive argument creates no local
		/// reference, so the finally block has nothing to free.
		/// </summary>
		[Register ("handleCustomClose", "(Z)V", "GetHandleCustomClose_ZHandler")]
		protected virtual unsafe void HandleCustomClose (bool useCustomClose)
		{
			const string __id = "handleCustomClose.(Z)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (useCustomClose);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_setUseCustomCloseListener_Lcom_dalvabex_mraid_MraidController_UseCustomCloseListener_;
#pragma warning disable 0169
		static Delegate GetSetUseCustomCloseListener_Lcom_dalvabex_mraid_MraidController_UseCustomCloseListener_Handler ()
		{
			if (cb_setUseCustomCloseListener_Lcom_dalvabex_mraid_MraidController_UseCustomCloseListener_ == null)
				cb_setUseCustomCloseListener_Lcom_dalvabex_mraid_MraidController_UseCustomCloseListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetUseCustomCloseListener_Lcom_dalvabex_mraid_MraidController_UseCustomCloseListener_);
			return cb_setUseCustomCloseListener_Lcom_dalvabex_mraid_MraidController_UseCustomCloseListener_;
		}

		/// <summary>
		/// The controller and the listener are both looked up without taking ownership, because
		/// Java keeps its references; a listener implemented in Java comes back wrapped in
		/// IUseCustomCloseListenerInvoker.
		/// </summary>
		static void n_SetUseCustomCloseListener_Lcom_dalvabex_mraid_MraidController_UseCustomCloseListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<MraidController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var listener = global::Java.Lang.Object.GetObject<MraidController.IUseCustomCloseListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.SetUseCustomCloseListener (listener);
		}
#pragma warning restore 0169

		[Register ("setUseCustomCloseListener", "(Lcom/dalvabex/mraid/MraidController$UseCustomCloseListener;)V", "GetSetUseCustomCloseListener_Lcom_dalvabex_mraid_MraidController_UseCustomCloseListener_Handler")]
		public virtual unsafe void SetUseCustomCloseListener (MraidController.IUseCustomCloseListener listener)
		{
			const string __id = "setUseCustomCloseListener.(Lcom/dalvabex/mraid/MraidController$UseCustomCloseListener;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null listener is sent as a null Java reference; the remove accessor of
				// UseCustomClose uses this to detach the listener.
				__args [0] = new global::Java.Interop.JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the listener's managed peer alive until Java has received its handle.
				global::System.GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Weak reference to the implementor behind UseCustomClose, shared by every add and remove,
		/// so this field alone does not keep the implementor alive.
		/// </summary>
		WeakReference weak_implementor_SetUseCustomCloseListener;

		public event EventHandler<UseCustomCloseEventArgs> UseCustomClose {
			add {
				// On add, EventHelper reuses the implementor if the weak reference still holds
				// one. Otherwise it creates one, registers it through SetUseCustomCloseListener
				// and stores it. In both cases it then appends the handler.
				global::Java.Interop.EventHelper.AddEventHandler<MraidController.IUseCustomCloseListener, MraidController.IUseCustomCloseListenerImplementor> (
						ref weak_implementor_SetUseCustomCloseListener,
						__CreateIUseCustomCloseListenerImplementor,
						SetUseCustomCloseListener,
						__h => __h.Handler += value);
			}
			remove {
				// On remove, the handler is detached, and once __IsEmpty reports that no handlers
				// are left, the Java listener is cleared with SetUseCustomCloseListener(null); for
				// example, after two adds and two removes, Java holds no listener.
				global::Java.Interop.EventHelper.RemoveEventHandler<MraidController.IUseCustomCloseListener, MraidController.IUseCustomCloseListenerImplementor> (
						ref weak_implementor_SetUseCustomCloseListener,
						MraidController.IUseCustomCloseListenerImplementor.__IsEmpty,
						__v => SetUseCustomCloseListener (null),
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Passes this controller as the sender, so UseCustomClose handlers see the controller and
		/// not the implementor.
		/// </summary>
		MraidController.IUseCustomCloseListenerImplementor __CreateIUseCustomCloseListenerImplementor ()
		{
			return new MraidController.IUseCustomCloseListenerImplementor (this);
		}

		/// <summary>
		/// Carries the boolean from useCustomCloseChanged to UseCustomClose handlers.
		/// </summary>
		public class UseCustomCloseEventArgs : EventArgs 
		{
			private bool p0;
			public UseCustomCloseEventArgs (bool p0)
			{
				this.p0 = p0;
			}

			public bool P0 {
				get { return p0; }
			}
		}
		
		/// <summary>
		/// The Register attribute names IUseCustomCloseListenerInvoker, which wraps Java objects
		/// that implement this interface when they are brought into C#.
		/// </summary>
		[Register("com/dalvabex/mraid/MraidController$UseCustomCloseListener", "", "Com.Dalvabex.Mraid.MraidController/IUseCustomCloseListenerInvoker")]
		public interface IUseCustomCloseListener : IJavaObject {
			[Register("useCustomCloseChanged", "(Z)V", "GetUseCustomCloseChanged_ZHandler:Com.Dalvabex.Mraid.MraidController/IUseCustomCloseListenerInvoker, DalvabexSDKBase")]
			void UseCustomCloseChanged (bool p0);
		}

		[global::Android.Runtime.Register("com/dalvabex/mraid/MraidController$UseCustomCloseListener", DoNotGenerateAcw=true)]
		internal class IUseCustomCloseListenerInvoker : Java.Lang.Object, IUseCustomCloseListener {
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/dalvabex/mraid/MraidController$UseCustomCloseListener", typeof (IUseCustomCloseListenerInvoker));

			/// <summary>
			/// Global reference to the wrapped object's actual class; it is created in the
			/// constructor, deleted in Dispose, and reported by ThresholdClass instead of the
			/// interface class.
			/// </summary>
			IntPtr class_ref;

			static IntPtr java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			public static IUseCustomCloseListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<MraidController.IUseCustomCloseListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor, so a handle whose object does not implement the
			/// Java interface raises InvalidCastException before the wrapper takes ownership of it.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.dalvabex.mraid.MraidController.UseCustomCloseListener"));
				return handle;
			}

			/// <summary>
			/// Deletes the class reference once; setting it to zero makes a repeated Dispose skip
			/// the delete.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IUseCustomCloseListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference, so it is promoted to a global one that
				// stays valid beyond this call, and then the local one is freed.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_useCustomCloseChanged_Z;
#pragma warning disable 0169
			static Delegate GetUseCustomCloseChanged_ZHandler ()
			{
				if (cb_useCustomCloseChanged_Z == null)
					cb_useCustomCloseChanged_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_UseCustomCloseChanged_Z);
				return cb_useCustomCloseChanged_Z;
			}

			/// <summary>
			/// Runs when Java calls useCustomCloseChanged on a listener object that maps to a C#
			/// instance; it finds that instance and calls its method.
			/// </summary>
			static void n_UseCustomCloseChanged_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				MraidController.IUseCustomCloseListener __this = global::Java.Lang.Object.GetObject<MraidController.IUseCustomCloseListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.UseCustomCloseChanged (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID looked up on the wrapped object's own class on first use and cached for
			/// later calls.
			/// </summary>
			IntPtr id_useCustomCloseChanged_Z;
			public unsafe void UseCustomCloseChanged (bool p0)
			{
				if (id_useCustomCloseChanged_Z == IntPtr.Zero)
					id_useCustomCloseChanged_Z = JNIEnv.GetMethodID (class_ref, "useCustomCloseChanged", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_useCustomCloseChanged_Z, __args);
			}
		}
		/// <summary>
		/// Java-visible listener whose useCustomCloseChanged callbacks are raised as the
		/// UseCustomClose event.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/dalvabex/mraid/MraidController_UseCustomCloseListenerImplementor")]
		internal sealed class IUseCustomCloseListenerImplementor : Java.Lang.Object, IUseCustomCloseListener {
			object sender;
			/// <summary>
			/// Creates the Java instance through its no-argument constructor and takes over the
			/// local reference, then stores the sender handed to every handler.
			/// </summary>
			public IUseCustomCloseListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/dalvabex/mraid/MraidController_UseCustomCloseListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			public EventHandler<UseCustomCloseEventArgs> Handler;
			public void UseCustomCloseChanged (bool p0)
			{
				// Copying the delegate first means a handler removed elsewhere between the check
				// and the call cannot cause a null invocation; with no handlers the notification
				// is dropped.
				var __h = Handler;
				if (__h != null)
					__h (sender, new UseCustomCloseEventArgs (p0));
			}

			/// <summary>
			/// Returns true once every handler has been removed, which tells the remove accessor to
			/// clear the Java listener.
			/// </summary>
			internal static bool __IsEmpty (IUseCustomCloseListenerImplementor value)
			{
				return value.Handler == null;
			}
		}
	}
}
