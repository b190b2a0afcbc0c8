/*
 * Wraps a Java ImageView subclass that holds a RadialCountdownDrawable and takes countdown timings
 * in milliseconds. Calls from managed code go out through _members to the Java methods. Calls that
 * Java makes on a managed subclass come back in through the static n_ methods, which the runtime
 * finds through the handler names in each Register attribute. Build the widget with a Context
 * first, because every member acts on the Java object's handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DalvaBex.MobileAds {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalvabex.mobileads']/class[@name='RadialCountdownWidget']"
	[global::Android.Runtime.Register ("com/dalvabex/mobileads/RadialCountdownWidget", DoNotGenerateAcw=true)]
	public class RadialCountdownWidget : global::Android.Widget.ImageView {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalvabex/mobileads/RadialCountdownWidget", typeof (RadialCountdownWidget));

		/// <summary>
		/// Declared new to hide ImageView's class_ref, so code that names this type gets this
		/// widget's Java class and not the base ImageView class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// When an instance's managed type differs from ThresholdType, virtual methods through
		/// _members are called non-virtually on this Java class. A managed override that calls base
		/// then reaches the Java code instead of re-entering itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java widget. This constructor is used when Java hands over an
		/// instance, not when managed code creates one.
		/// </summary>
		protected RadialCountdownWidget (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalvabex.mobileads']/class[@name='RadialCountdownWidget']/constructor[@name='RadialCountdownWidget' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe RadialCountdownWidget (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When Java activates a managed subclass, the handle is already set before this body
			// runs. Returning here stops a second Java object from being created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is passed to the Java constructor as a null reference.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Passes GetType() and not this class, so that a managed subclass with its own
				// Java counterpart gets that Java class created.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
				// For a subclass, the start step only allocates the Java object and the finish
				// step runs its constructor. Setting the handle between the two lets overrides
				// that the Java constructor calls find this peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Only the context's raw handle went into the JNI call, so the wrapper is kept
				// reachable until the call returns.
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Delegate is built lazily on the first request and then reused for every later
		/// registration.
		/// </summary>
		static Delegate cb_getImageViewDrawable;
		[Obsolete]
		static Delegate GetGetImageViewDrawableHandler ()
		{
			if (cb_getImageViewDrawable == null)
				cb_getImageViewDrawable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetImageViewDrawable);
			return cb_getImageViewDrawable;
		}

		[Obsolete]
		static IntPtr n_GetImageViewDrawable (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the JVM owns references that are passed into a native
			// method. The peer is only looked up, never taken over.
			var __this = global::Java.Lang.Object.GetObject<global::DalvaBex.MobileAds.RadialCountdownWidget> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the property virtually so that a managed override supplies the value. The
			// result goes back to Java as a fresh local reference, or as null.
			return JNIEnv.ToLocalJniHandle (__this.ImageViewDrawable);
		}

		static Delegate cb_setImageViewDrawable_Lcom_dalvabex_mobileads_resource_RadialCountdownDrawable_;
		[Obsolete]
		static Delegate GetSetImageViewDrawable_Lcom_dalvabex_mobileads_resource_RadialCountdownDrawable_Handler ()
		{
			if (cb_setImageViewDrawable_Lcom_dalvabex_mobileads_resource_RadialCountdownDrawable_ == null)
				cb_setImageViewDrawable_Lcom_dalvabex_mobileads_resource_RadialCountdownDrawable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetImageViewDrawable_Lcom_dalvabex_mobileads_resource_RadialCountdownDrawable_);
			return cb_setImageViewDrawable_Lcom_dalvabex_mobileads_resource_RadialCountdownDrawable_;
		}

		[Obsolete]
		static void n_SetImageViewDrawable_Lcom_dalvabex_mobileads_resource_RadialCountdownDrawable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_drawable)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DalvaBex.MobileAds.RadialCountdownWidget> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming drawable without owning its reference. A null drawable from Java
			// becomes null.
			var drawable = global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Mobileads.Resource.RadialCountdownDrawable> (native_drawable, JniHandleOwnership.DoNotTransfer);
			// Calls the setter virtually, so a managed override receives the drawable.
			__this.ImageViewDrawable = drawable;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.mobileads']/class[@name='RadialCountdownWidget']/method[@name='getImageViewDrawable' and count(parameter)=0]"
		[global::System.Obsolete (@"deprecated")]
		public virtual unsafe global::Com.Dalvabex.Mobileads.Resource.RadialCountdownDrawable ImageViewDrawable {
			[Register ("getImageViewDrawable", "()Lcom/dalvabex/mobileads/resource/RadialCountdownDrawable;", "GetGetImageViewDrawableHandler")]
			get {
				try {
					// Invoked virtually when this object's type is exactly RadialCountdownWidget.
					// From a managed subclass the call is non-virtual, so this Java class's getter
					// runs.
					global::Java.Interop.JniObjectReference __o = _members.InstanceMethods.InvokeVirtualObjectMethod ("getImageViewDrawable.()Lcom/dalvabex/mobileads/resource/RadialCountdownDrawable;", this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Mobileads.Resource.RadialCountdownDrawable> (__o.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setImageViewDrawable", "(Lcom/dalvabex/mobileads/resource/RadialCountdownDrawable;)V", "GetSetImageViewDrawable_Lcom_dalvabex_mobileads_resource_RadialCountdownDrawable_Handler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is sent to Java as a null reference.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setImageViewDrawable.(Lcom/dalvabex/mobileads/resource/RadialCountdownDrawable;)V", this, __args);
				} finally {
					// Keeps the drawable's wrapper reachable until Java has received its handle.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		static Delegate cb_calibrateAndMakeVisible_I;
		static Delegate GetCalibrateAndMakeVisible_IHandler ()
		{
			if (cb_calibrateAndMakeVisible_I == null)
				cb_calibrateAndMakeVisible_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_CalibrateAndMakeVisible_I);
			return cb_calibrateAndMakeVisible_I;
		}

		/// <summary>
		/// Entry point when Java calls calibrateAndMakeVisible on a managed subclass. For example,
		/// a Java call with 5000 arrives here and is passed unchanged to the managed override as
		/// 5000.
		/// </summary>
		static void n_CalibrateAndMakeVisible_I (IntPtr jnienv, IntPtr native__this, int initialCountdownMilliseconds)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DalvaBex.MobileAds.RadialCountdownWidget> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CalibrateAndMakeVisible (initialCountdownMilliseconds);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.mobileads']/class[@name='RadialCountdownWidget']/method[@name='calibrateAndMakeVisible' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("calibrateAndMakeVisible", "(I)V", "GetCalibrateAndMakeVisible_IHandler")]
		public virtual unsafe void CalibrateAndMakeVisible (int initialCountdownMilliseconds)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The int goes straight into the JNI argument slot, matching the (I)V signature,
				// with no unit conversion.
				__args [0] = new JniArgumentValue (initialCountdownMilliseconds);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("calibrateAndMakeVisible.(I)V", this, __args);
			} finally {
			}
		}

		static Delegate cb_updateCountdownProgress_II;
		static Delegate GetUpdateCountdownProgress_IIHandler ()
		{
			if (cb_updateCountdownProgress_II == null)
				cb_updateCountdownProgress_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_UpdateCountdownProgress_II);
			return cb_updateCountdownProgress_II;
		}

		/// <summary>
		/// Java's two int arguments arrive in order and are forwarded in that same order to the
		/// managed override.
		/// </summary>
		static void n_UpdateCountdownProgress_II (IntPtr jnienv, IntPtr native__this, int initialCountdownMilliseconds, int currentProgressMilliseconds)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DalvaBex.MobileAds.RadialCountdownWidget> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UpdateCountdownProgress (initialCountdownMilliseconds, currentProgressMilliseconds);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.mobileads']/class[@name='RadialCountdownWidget']/method[@name='updateCountdownProgress' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("updateCountdownProgress", "(II)V", "GetUpdateCountdownProgress_IIHandler")]
		public virtual unsafe void UpdateCountdownProgress (int initialCountdownMilliseconds, int currentProgressMilliseconds)
		{
			try {
				// Two slots in declared order. A call with 5000 and 1200 sends 5000 as the first
				// int and 1200 as the second, matching (II)V.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (initialCountdownMilliseconds);
				__args [1] = new JniArgumentValue (currentProgressMilliseconds);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("updateCountdownProgress.(II)V", this, __args);
			} finally {
			}
		}
	}
}
