/*
 * Exposes a Java web-view class and its nested listener interface to C# through JNI. Managed calls
 * to Init, OnResetUserClick and WasClicked go to the Java methods through the shared _members
 * table. In the other direction, the static n_ callbacks, found through the handler names in each
 * Register attribute, carry Java calls into managed overrides. The listener has two bridges:
 * IBaseWebViewListenerInvoker wraps a Java object that implements the interface and calls it
 * through cached method IDs, and IBaseWebViewListenerImplementor is a managed Java peer that turns
 * each listener callback into a .NET EventHandler call carrying one of the small EventArgs
 * classes.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace DalvaBex.MobileAds {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalvabex.mobileads']/class[@name='BaseHtmlWebView']"
	[global::Android.Runtime.Register ("com/dalvabex/mobileads/BaseHtmlWebView", DoNotGenerateAcw=true)]
	public class BaseHtmlWebView : global::DalvaBex.MobileAds.BaseWebViewViewability {

		/// <summary>
		/// Binds the Java class name to this managed type; the constructor and every instance call
		/// below resolve their JNI method IDs through this one table, so each signature string
		/// passed to it must match the Java declaration exactly or the lookup fails at run time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalvabex/mobileads/BaseHtmlWebView", typeof (BaseHtmlWebView));

		/// <summary>
		/// JNI handle of the Java class object itself, not of any instance; it is the same value
		/// ThresholdClass returns and is shared by all wrappers of this type.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object machinery which class this
		/// binding declares, which is how a plain BaseHtmlWebView is told apart from a managed
		/// subclass of it.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether
		/// this wrapper takes over the given JNI reference or only borrows it.
		/// </summary>
		protected BaseHtmlWebView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalvabex.mobileads']/class[@name='BaseHtmlWebView']/constructor[@name='BaseHtmlWebView' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe BaseHtmlWebView (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call supplies no handle, so Handle is normally zero here; it is already set
			// when Java is constructing a managed subclass and the peer was attached first, and
			// then a second Java object must not be created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One JNI argument slot on the stack for the Context; a null context is sent as a
				// zero handle, which Java receives as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Passing the runtime type rather than typeof(BaseHtmlWebView) lets a managed
				// subclass be created through its own Java peer class instead of the plain Java
				// class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", ((object) this).GetType (), __args);
				// The new object arrives as a local reference; TransferLocalRef hands it to this
				// wrapper, which keeps a lasting reference in its place, so no separate delete is
				// needed.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// The Java constructor body runs here, after SetHandle, so any callback it makes
				// into managed code can already find this peer.
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Keeps the managed context reachable until the JNI calls finish, since only its
				// raw handle was copied into the argument slot.
				GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Wrapper delegate built on first request and reused for every later request, so
		/// registration of the Java init method creates it once.
		/// </summary>
		static Delegate cb_init;
#pragma warning disable 0169
		static Delegate GetInitHandler ()
		{
			if (cb_init == null)
				cb_init = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Init);
			return cb_init;
		}

		/// <summary>
		/// Entry point from Java: finds the existing managed peer for native__this without taking
		/// ownership of that reference, then dispatches through the virtual Init so a C# override
		/// runs.
		/// </summary>
		static void n_Init (IntPtr jnienv, IntPtr native__this)
		{
			global::DalvaBex.MobileAds.BaseHtmlWebView __this = global::Java.Lang.Object.GetObject<global::DalvaBex.MobileAds.BaseHtmlWebView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Init ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.mobileads']/class[@name='BaseHtmlWebView']/method[@name='init' and count(parameter)=0]"
		[Register ("init", "()V", "GetInitHandler")]
		public virtual unsafe void Init ()
		{
			try {
				// Calls Java init with no arguments; when this is a managed subclass, the call is
				// made non-virtually on the declared Java class, so an override that calls
				// base.Init reaches the Java code instead of looping back into itself.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("init.()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for onResetUserClick, filled on first request like cb_init.
		/// </summary>
		static Delegate cb_onResetUserClick;
#pragma warning disable 0169
		static Delegate GetOnResetUserClickHandler ()
		{
			if (cb_onResetUserClick == null)
				cb_onResetUserClick = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnResetUserClick);
			return cb_onResetUserClick;
		}

		/// <summary>
		/// Looks up the peer with DoNotTransfer because native__this belongs to the current JNI
		/// frame, not to this method, then runs the managed OnResetUserClick.
		/// </summary>
		static void n_OnResetUserClick (IntPtr jnienv, IntPtr native__this)
		{
			global::DalvaBex.MobileAds.BaseHtmlWebView __this = global::Java.Lang.Object.GetObject<global::DalvaBex.MobileAds.BaseHtmlWebView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnResetUserClick ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.mobileads']/class[@name='BaseHtmlWebView']/method[@name='onResetUserClick' and count(parameter)=0]"
		[Register ("onResetUserClick", "()V", "GetOnResetUserClickHandler")]
		public virtual unsafe void OnResetUserClick ()
		{
			try {
				// Forwards to Java onResetUserClick; with no parameters the argument pointer is
				// null.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onResetUserClick.()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for wasClicked; the _Z delegate type matches the boolean return in the
		/// ()Z signature.
		/// </summary>
		static Delegate cb_wasClicked;
#pragma warning disable 0169
		static Delegate GetWasClickedHandler ()
		{
			if (cb_wasClicked == null)
				cb_wasClicked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_WasClicked);
			return cb_wasClicked;
		}

		/// <summary>
		/// Hands the managed override's answer back to Java as the boolean result of wasClicked.
		/// </summary>
		static bool n_WasClicked (IntPtr jnienv, IntPtr native__this)
		{
			global::DalvaBex.MobileAds.BaseHtmlWebView __this = global::Java.Lang.Object.GetObject<global::DalvaBex.MobileAds.BaseHtmlWebView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.WasClicked ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.mobileads']/class[@name='BaseHtmlWebView']/method[@name='wasClicked' and count(parameter)=0]"
		[Register ("wasClicked", "()Z", "GetWasClickedHandler")]
		public virtual unsafe bool WasClicked ()
		{
			try {
				// Value returned by Java wasClicked, read as a JNI boolean and passed back
				// unchanged.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("wasClicked.()Z", this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.dalvabex.mobileads']/class[@name='BaseHtmlWebView']/interface[@name='BaseHtmlWebView.BaseWebViewListener']"
		[Register ("com/dalvabex/mobileads/BaseHtmlWebView$BaseWebViewListener", "", "DalvaBex.MobileAds.BaseHtmlWebView/IBaseWebViewListenerInvoker")]
		public interface IBaseWebViewListener : IJavaObject {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.mobileads']/class[@name='BaseHtmlWebView']/interface[@name='BaseHtmlWebView.BaseWebViewListener']/method[@name='onClicked' and count(parameter)=0]"
			[Register ("onClicked", "()V", "GetOnClickedHandler:DalvaBex.MobileAds.BaseHtmlWebView/IBaseWebViewListenerInvoker, DalvabexSDKBase")]
			void OnClicked ();

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.mobileads']/class[@name='BaseHtmlWebView']/interface[@name='BaseHtmlWebView.BaseWebViewListener']/method[@name='onClose' and count(parameter)=0]"
			[Register ("onClose", "()V", "GetOnCloseHandler:DalvaBex.MobileAds.BaseHtmlWebView/IBaseWebViewListenerInvoker, DalvabexSDKBase")]
			void OnClose ();

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.mobileads']/class[@name='BaseHtmlWebView']/interface[@name='BaseHtmlWebView.BaseWebViewListener']/method[@name='onExpand' and count(parameter)=0]"
			[Register ("onExpand", "()V", "GetOnExpandHandler:DalvaBex.MobileAds.BaseHtmlWebView/IBaseWebViewListenerInvoker, DalvabexSDKBase")]
			void OnExpand ();

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.mobileads']/class[@name='BaseHtmlWebView']/interface[@name='BaseHtmlWebView.BaseWebViewListener']/method[@name='onFailed' and count(parameter)=0]"
			[Register ("onFailed", "()V", "GetOnFailedHandler:DalvaBex.MobileAds.BaseHtmlWebView/IBaseWebViewListenerInvoker, DalvabexSDKBase")]
			void OnFailed ();

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.mobileads']/class[@name='BaseHtmlWebView']/interface[@name='BaseHtmlWebView.BaseWebViewListener']/method[@name='onFailedToLoad' and count(parameter)=1 and parameter[1][@type='com.dalvabex.mobileads.DalvaBexErrorCode']]"
			[Register ("onFailedToLoad", "(Lcom/dalvabex/mobileads/DalvaBexErrorCode;)V", "GetOnFailedToLoad_Lcom_dalvabex_mobileads_DalvaBexErrorCode_Handler:DalvaBex.MobileAds.BaseHtmlWebView/IBaseWebViewListenerInvoker, DalvabexSDKBase")]
			void OnFailedToLoad (global::DalvaBex.MobileAds.DalvaBexErrorCode p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.mobileads']/class[@name='BaseHtmlWebView']/interface[@name='BaseHtmlWebView.BaseWebViewListener']/method[@name='onLoaded' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
			[Register ("onLoaded", "(Landroid/view/View;)V", "GetOnLoaded_Landroid_view_View_Handler:DalvaBex.MobileAds.BaseHtmlWebView/IBaseWebViewListenerInvoker, DalvabexSDKBase")]
			void OnLoaded (global::Android.Views.View p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.mobileads']/class[@name='BaseHtmlWebView']/interface[@name='BaseHtmlWebView.BaseWebViewListener']/method[@name='onRenderProcessGone' and count(parameter)=1 and parameter[1][@type='com.dalvabex.mobileads.DalvaBexErrorCode']]"
			[Register ("onRenderProcessGone", "(Lcom/dalvabex/mobileads/DalvaBexErrorCode;)V", "GetOnRenderProcessGone_Lcom_dalvabex_mobileads_DalvaBexErrorCode_Handler:DalvaBex.MobileAds.BaseHtmlWebView/IBaseWebViewListenerInvoker, DalvabexSDKBase")]
			void OnRenderProcessGone (global::DalvaBex.MobileAds.DalvaBexErrorCode p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.mobileads']/class[@name='BaseHtmlWebView']/interface[@name='BaseHtmlWebView.BaseWebViewListener']/method[@name='onResize' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("onResize", "(Z)V", "GetOnResize_ZHandler:DalvaBex.MobileAds.BaseHtmlWebView/IBaseWebViewListenerInvoker, DalvabexSDKBase")]
			void OnResize (bool p0);
		}

		/// <summary>
		/// Wraps a Java object that implements the listener interface but has no managed peer, so
		/// C# code can call it; the interface's Register attribute names this type for that role.
		/// </summary>
		[global::Android.Runtime.Register ("com/dalvabex/mobileads/BaseHtmlWebView$BaseWebViewListener", DoNotGenerateAcw=true)]
		internal class IBaseWebViewListenerInvoker : global::Java.Lang.Object, IBaseWebViewListener {

			/// <summary>
			/// Separate peer table keyed to the listener interface, used here for java_class_ref
			/// and ThresholdType.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalvabex/mobileads/BaseHtmlWebView$BaseWebViewListener", typeof (IBaseWebViewListenerInvoker));

			/// <summary>
			/// Handle of the interface type that Validate tests each incoming object against.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Returns the instance field class_ref, which hides the outer static one, so the
			/// threshold is the wrapped object's concrete Java class rather than the interface.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the wrapped object's concrete class, created in the constructor
			/// and released in Dispose; every GetMethodID below resolves against it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns the managed view of a Java handle, reusing a registered peer where one
			/// exists.
			/// </summary>
			public static IBaseWebViewListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IBaseWebViewListener> (handle, transfer);
			}

			/// <summary>
			/// Runs as the base constructor's argument, so an object that does not implement the
			/// interface is rejected with InvalidCastException before any wrapper state exists; the
			/// message names the object's actual Java class.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.dalvabex.mobileads.BaseHtmlWebView.BaseWebViewListener"));
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference, then zeroes the field so a second Dispose skips
			/// the delete.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// GetObjectClass yields a local reference; it is promoted to a global one because
			/// class_ref is used after this JNI frame ends, and the local copy is deleted at once.
			/// </summary>
			public IBaseWebViewListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Cached delegate for onClicked, used when a managed class implements the listener and
			/// Java calls onClicked on it.
			/// </summary>
			static Delegate cb_onClicked;
#pragma warning disable 0169
			static Delegate GetOnClickedHandler ()
			{
				if (cb_onClicked == null)
					cb_onClicked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnClicked);
				return cb_onClicked;
			}

			/// <summary>
			/// Resolves the managed implementation behind native__this and calls its OnClicked.
			/// </summary>
			static void n_OnClicked (IntPtr jnienv, IntPtr native__this)
			{
				global::DalvaBex.MobileAds.BaseHtmlWebView.IBaseWebViewListener __this = global::Java.Lang.Object.GetObject<global::DalvaBex.MobileAds.BaseHtmlWebView.IBaseWebViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnClicked ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID looked up on the first call and kept per instance; zero means not yet
			/// looked up.
			/// </summary>
			IntPtr id_onClicked;
			public unsafe void OnClicked ()
			{
				if (id_onClicked == IntPtr.Zero)
					id_onClicked = JNIEnv.GetMethodID (class_ref, "onClicked", "()V");
				// Invokes onClicked on the wrapped Java object with no arguments.
				JNIEnv.CallVoidMethod (  Handle, id_onClicked);
			}

			/// <summary>
			/// onClose follows the same cache-and-dispatch pattern as onClicked.
			/// </summary>
			static Delegate cb_onClose;
#pragma warning disable 0169
			static Delegate GetOnCloseHandler ()
			{
				if (cb_onClose == null)
					cb_onClose = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnClose);
				return cb_onClose;
			}

			static void n_OnClose (IntPtr jnienv, IntPtr native__this)
			{
				global::DalvaBex.MobileAds.BaseHtmlWebView.IBaseWebViewListener __this = global::Java.Lang.Object.GetObject<global::DalvaBex.MobileAds.BaseHtmlWebView.IBaseWebViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnClose ();
			}
#pragma warning restore 0169

			IntPtr id_onClose;
			public unsafe void OnClose ()
			{
				if (id_onClose == IntPtr.Zero)
					id_onClose = JNIEnv.GetMethodID (class_ref, "onClose", "()V");
				// Invokes onClose on the wrapped Java object.
				JNIEnv.CallVoidMethod (  Handle, id_onClose);
			}

			/// <summary>
			/// onExpand follows the same pattern, with no arguments either way.
			/// </summary>
			static Delegate cb_onExpand;
#pragma warning disable 0169
			static Delegate GetOnExpandHandler ()
			{
				if (cb_onExpand == null)
					cb_onExpand = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnExpand);
				return cb_onExpand;
			}

			static void n_OnExpand (IntPtr jnienv, IntPtr native__this)
			{
				global::DalvaBex.MobileAds.BaseHtmlWebView.IBaseWebViewListener __this = global::Java.Lang.Object.GetObject<global::DalvaBex.MobileAds.BaseHtmlWebView.IBaseWebViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnExpand ();
			}
#pragma warning restore 0169

			IntPtr id_onExpand;
			public unsafe void OnExpand ()
			{
				if (id_onExpand == IntPtr.Zero)
					id_onExpand = JNIEnv.GetMethodID (class_ref, "onExpand", "()V");
				JNIEnv.CallVoidMethod (  Handle, id_onExpand);
			}

			/// <summary>
			/// onFailed follows the same pattern, with no arguments either way.
			/// </summary>
			static Delegate cb_onFailed;
#pragma warning disable 0169
			static Delegate GetOnFailedHandler ()
			{
				if (cb_onFailed == null)
					cb_onFailed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnFailed);
				return cb_onFailed;
			}

			static void n_OnFailed (IntPtr jnienv, IntPtr native__this)
			{
				global::DalvaBex.MobileAds.BaseHtmlWebView.IBaseWebViewListener __this = global::Java.Lang.Object.GetObject<global::DalvaBex.MobileAds.BaseHtmlWebView.IBaseWebViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnFailed ();
			}
#pragma warning restore 0169

			IntPtr id_onFailed;
			public unsafe void OnFailed ()
			{
				if (id_onFailed == IntPtr.Zero)
					id_onFailed = JNIEnv.GetMethodID (class_ref, "onFailed", "()V");
				JNIEnv.CallVoidMethod (  Handle, id_onFailed);
			}

			/// <summary>
			/// onFailedToLoad takes one object argument, so it uses the PPL delegate shape.
			/// </summary>
			static Delegate cb_onFailedToLoad_Lcom_dalvabex_mobileads_DalvaBexErrorCode_;
#pragma warning disable 0169
			static Delegate GetOnFailedToLoad_Lcom_dalvabex_mobileads_DalvaBexErrorCode_Handler ()
			{
				if (cb_onFailedToLoad_Lcom_dalvabex_mobileads_DalvaBexErrorCode_ == null)
					cb_onFailedToLoad_Lcom_dalvabex_mobileads_DalvaBexErrorCode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnFailedToLoad_Lcom_dalvabex_mobileads_DalvaBexErrorCode_);
				return cb_onFailedToLoad_Lcom_dalvabex_mobileads_DalvaBexErrorCode_;
			}

			/// <summary>
			/// Converts both the target and the error code to managed objects without taking
			/// ownership; a zero native_p0 yields a null p0.
			/// </summary>
			static void n_OnFailedToLoad_Lcom_dalvabex_mobileads_DalvaBexErrorCode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::DalvaBex.MobileAds.BaseHtmlWebView.IBaseWebViewListener __this = global::Java.Lang.Object.GetObject<global::DalvaBex.MobileAds.BaseHtmlWebView.IBaseWebViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::DalvaBex.MobileAds.DalvaBexErrorCode p0 = global::Java.Lang.Object.GetObject<global::DalvaBex.MobileAds.DalvaBexErrorCode> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnFailedToLoad (p0);
			}
#pragma warning restore 0169

			IntPtr id_onFailedToLoad_Lcom_dalvabex_mobileads_DalvaBexErrorCode_;
			public unsafe void OnFailedToLoad (global::DalvaBex.MobileAds.DalvaBexErrorCode p0)
			{
				if (id_onFailedToLoad_Lcom_dalvabex_mobileads_DalvaBexErrorCode_ == IntPtr.Zero)
					id_onFailedToLoad_Lcom_dalvabex_mobileads_DalvaBexErrorCode_ = JNIEnv.GetMethodID (class_ref, "onFailedToLoad", "(Lcom/dalvabex/mobileads/DalvaBexErrorCode;)V");
				// The error code goes in one JValue slot; a null p0 becomes a zero handle, which
				// Java receives as null.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				JNIEnv.CallVoidMethod (  Handle, id_onFailedToLoad_Lcom_dalvabex_mobileads_DalvaBexErrorCode_, __args);
			}

			static Delegate cb_onLoaded_Landroid_view_View_;
#pragma warning disable 0169
			static Delegate GetOnLoaded_Landroid_view_View_Handler ()
			{
				if (cb_onLoaded_Landroid_view_View_ == null)
					cb_onLoaded_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnLoaded_Landroid_view_View_);
				return cb_onLoaded_Landroid_view_View_;
			}

			/// <summary>
			/// Same conversion as onFailedToLoad, but the argument becomes a managed View.
			/// </summary>
			static void n_OnLoaded_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::DalvaBex.MobileAds.BaseHtmlWebView.IBaseWebViewListener __this = global::Java.Lang.Object.GetObject<global::DalvaBex.MobileAds.BaseHtmlWebView.IBaseWebViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnLoaded (p0);
			}
#pragma warning restore 0169

			IntPtr id_onLoaded_Landroid_view_View_;
			public unsafe void OnLoaded (global::Android.Views.View p0)
			{
				if (id_onLoaded_Landroid_view_View_ == IntPtr.Zero)
					id_onLoaded_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "onLoaded", "(Landroid/view/View;)V");
				// The View handle, or zero for null, is the single argument to Java onLoaded.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				JNIEnv.CallVoidMethod (  Handle, id_onLoaded_Landroid_view_View_, __args);
			}

			static Delegate cb_onRenderProcessGone_Lcom_dalvabex_mobileads_DalvaBexErrorCode_;
#pragma warning disable 0169
			static Delegate GetOnRenderProcessGone_Lcom_dalvabex_mobileads_DalvaBexErrorCode_Handler ()
			{
				if (cb_onRenderProcessGone_Lcom_dalvabex_mobileads_DalvaBexErrorCode_ == null)
					cb_onRenderProcessGone_Lcom_dalvabex_mobileads_DalvaBexErrorCode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnRenderProcessGone_Lcom_dalvabex_mobileads_DalvaBexErrorCode_);
				return cb_onRenderProcessGone_Lcom_dalvabex_mobileads_DalvaBexErrorCode_;
			}

			/// <summary>
			/// Resolves target and error code without ownership, then calls the managed
			/// OnRenderProcessGone.
			/// </summary>
			static void n_OnRenderProcessGone_Lcom_dalvabex_mobileads_DalvaBexErrorCode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::DalvaBex.MobileAds.BaseHtmlWebView.IBaseWebViewListener __this = global::Java.Lang.Object.GetObject<global::DalvaBex.MobileAds.BaseHtmlWebView.IBaseWebViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::DalvaBex.MobileAds.DalvaBexErrorCode p0 = global::Java.Lang.Object.GetObject<global::DalvaBex.MobileAds.DalvaBexErrorCode> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnRenderProcessGone (p0);
			}
#pragma warning restore 0169

			IntPtr id_onRenderProcessGone_Lcom_dalvabex_mobileads_DalvaBexErrorCode_;
			public unsafe void OnRenderProcessGone (global::DalvaBex.MobileAds.DalvaBexErrorCode p0)
			{
				if (id_onRenderProcessGone_Lcom_dalvabex_mobileads_DalvaBexErrorCode_ == IntPtr.Zero)
					id_onRenderProcessGone_Lcom_dalvabex_mobileads_DalvaBexErrorCode_ = JNIEnv.GetMethodID (class_ref, "onRenderProcessGone", "(Lcom/dalvabex/mobileads/DalvaBexErrorCode;)V");
				// Same single-slot argument passing as OnFailedToLoad, with null sent as a zero
				// handle.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				JNIEnv.CallVoidMethod (  Handle, id_onRenderProcessGone_Lcom_dalvabex_mobileads_DalvaBexErrorCode_, __args);
			}

			static Delegate cb_onResize_Z;
#pragma warning disable 0169
			static Delegate GetOnResize_ZHandler ()
			{
				if (cb_onResize_Z == null)
					cb_onResize_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_OnResize_Z);
				return cb_onResize_Z;
			}

			/// <summary>
			/// The boolean arrives already converted, so only the target needs resolving.
			/// </summary>
			static void n_OnResize_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::DalvaBex.MobileAds.BaseHtmlWebView.IBaseWebViewListener __this = global::Java.Lang.Object.GetObject<global::DalvaBex.MobileAds.BaseHtmlWebView.IBaseWebViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnResize (p0);
			}
#pragma warning restore 0169

			IntPtr id_onResize_Z;
			public unsafe void OnResize (bool p0)
			{
				if (id_onResize_Z == IntPtr.Zero)
					id_onResize_Z = JNIEnv.GetMethodID (class_ref, "onResize", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				// The bool goes straight into the JValue as a JNI boolean; no handle conversion is
				// involved.
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (  Handle, id_onResize_Z, __args);
			}

		}
		/// <summary>
		/// Carries the View from onLoaded to OnLoadedHandler subscribers through P0.
		/// </summary>
		public class LoadedEventArgs : global::System.EventArgs {
			public LoadedEventArgs (global::Android.Views.View p0)
			{
				this.p0 = p0;
			}

			global::Android.Views.View p0;
			public global::Android.Views.View P0 {
				get { return p0; }
			}
		}
		/// <summary>
		/// Carries the error code from onFailedToLoad to OnFailedToLoadHandler subscribers.
		/// </summary>
		public class FailedToLoadEventArgs : global::System.EventArgs {
			public FailedToLoadEventArgs (global::DalvaBex.MobileAds.DalvaBexErrorCode p0)
			{
				this.p0 = p0;
			}

			global::DalvaBex.MobileAds.DalvaBexErrorCode p0;
			public global::DalvaBex.MobileAds.DalvaBexErrorCode P0 {
				get { return p0; }
			}
		}
		/// <summary>
		/// Carries the error code from onRenderProcessGone to OnRenderProcessGoneHandler
		/// subscribers.
		/// </summary>
		public class RenderProcessGoneEventArgs : global::System.EventArgs {
			public RenderProcessGoneEventArgs (global::DalvaBex.MobileAds.DalvaBexErrorCode p0)
			{
				this.p0 = p0;
			}

			global::DalvaBex.MobileAds.DalvaBexErrorCode p0;
			public global::DalvaBex.MobileAds.DalvaBexErrorCode P0 {
				get { return p0; }
			}
		}
		/// <summary>
		/// Carries the boolean passed to onResize; its meaning is set by the Java caller.
		/// </summary>
		public class ResizeEventArgs : global::System.EventArgs {
			public ResizeEventArgs (bool p0)
			{
				this.p0 = p0;
			}

			bool p0;
			public bool P0 {
				get { return p0; }
			}
		}

		/// <summary>
		/// Managed object backed by a Java peer class that implements the listener, so it can be
		/// handed to Java as a listener; each Java callback is routed to the matching handler
		/// field.
		/// </summary>
		[Register ("mono/com/dalvabex/mobileads/BaseHtmlWebView_BaseWebViewListenerImplementor")]
		internal sealed class IBaseWebViewListenerImplementor : global::Java.Lang.Object, IBaseWebViewListener {

			/// <summary>
			/// Passed as sender to every handler; it is fixed at construction.
			/// </summary>
			object sender;

			/// <summary>
			/// The handler fields are public, so a caller sets or combines delegates on them
			/// directly; a null field means that callback is ignored.
			/// </summary>
			public EventHandler OnClickedHandler;
			public EventHandler OnCloseHandler;
			public EventHandler OnExpandHandler;
			public EventHandler OnFailedHandler;
			public EventHandler<global::DalvaBex.MobileAds.BaseHtmlWebView.FailedToLoadEventArgs> OnFailedToLoadHandler;
			public EventHandler<global::DalvaBex.MobileAds.BaseHtmlWebView.LoadedEventArgs> OnLoadedHandler;
			public EventHandler<global::DalvaBex.MobileAds.BaseHtmlWebView.RenderProcessGoneEventArgs> OnRenderProcessGoneHandler;
			public EventHandler<global::DalvaBex.MobileAds.BaseHtmlWebView.ResizeEventArgs> OnResizeHandler;

			/// <summary>
			/// Creates the Java peer object before the base constructor adopts its local reference.
			/// </summary>
			public IBaseWebViewListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/dalvabex/mobileads/BaseHtmlWebView_BaseWebViewListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				// Runs the Java no-argument constructor now that the managed peer holds the
				// handle.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			public void OnClicked ()
			{
				// Copying the field to a local first means a handler cleared by another thread
				// between the null test and the call cannot cause a NullReferenceException.
				global::System.EventHandler h = OnClickedHandler;
				if (h != null)
					h (sender, new EventArgs ());
			}

			public void OnClose ()
			{
				// Same copy-then-test pattern; a fresh EventArgs is created on each call even
				// though it carries no data.
				global::System.EventHandler h = OnCloseHandler;
				if (h != null)
					h (sender, new EventArgs ());
			}

			public void OnExpand ()
			{
				global::System.EventHandler h = OnExpandHandler;
				if (h != null)
					h (sender, new EventArgs ());
			}

			public void OnFailed ()
			{
				global::System.EventHandler h = OnFailedHandler;
				if (h != null)
					h (sender, new EventArgs ());
			}

			public void OnFailedToLoad (global::DalvaBex.MobileAds.DalvaBexErrorCode p0)
			{
				// The error code is wrapped as received, so a null p0 reaches subscribers as a
				// null P0.
				global::System.EventHandler<global::DalvaBex.MobileAds.BaseHtmlWebView.FailedToLoadEventArgs> h = OnFailedToLoadHandler;
				if (h != null)
					h (sender, new global::DalvaBex.MobileAds.BaseHtmlWebView.FailedToLoadEventArgs (p0));
			}

			public void OnLoaded (global::Android.Views.View p0)
			{
				// A null View from Java reaches subscribers as a null P0.
				global::System.EventHandler<global::DalvaBex.MobileAds.BaseHtmlWebView.LoadedEventArgs> h = OnLoadedHandler;
				if (h != null)
					h (sender, new global::DalvaBex.MobileAds.BaseHtmlWebView.LoadedEventArgs (p0));
			}

			public void OnRenderProcessGone (global::DalvaBex.MobileAds.DalvaBexErrorCode p0)
			{
				global::System.EventHandler<global::DalvaBex.MobileAds.BaseHtmlWebView.RenderProcessGoneEventArgs> h = OnRenderProcessGoneHandler;
				if (h != null)
					h (sender, new global::DalvaBex.MobileAds.BaseHtmlWebView.RenderProcessGoneEventArgs (p0));
			}

			public void OnResize (bool p0)
			{
				// The flag is copied into ResizeEventArgs unchanged.
				global::System.EventHandler<global::DalvaBex.MobileAds.BaseHtmlWebView.ResizeEventArgs> h = OnResizeHandler;
				if (h != null)
					h (sender, new global::DalvaBex.MobileAds.BaseHtmlWebView.ResizeEventArgs (p0));
			}

			/// <summary>
			/// Returns true only when all eight handler fields are null; a new implementor starts
			/// in that state, and assigning any one handler makes it false.
			/// </summary>
			internal static bool __IsEmpty (global::DalvaBex.MobileAds.BaseHtmlWebView.IBaseWebViewListenerImplementor value)
			{
				return value.OnClickedHandler == null &&
					value.OnCloseHandler == null &&
					value.OnExpandHandler == null &&
					value.OnFailedHandler == null &&
					value.OnFailedToLoadHandler == null &&
					value.OnLoadedHandler == null &&
					value.OnRenderProcessGoneHandler == null &&
					value.OnResizeHandler == null;
			}
		}
	}
}
