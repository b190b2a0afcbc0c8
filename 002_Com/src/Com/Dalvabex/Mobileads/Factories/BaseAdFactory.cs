/*
 * Gives managed code access to a Java ad factory through JNI. The static Create and SetInstance
 * call the Java class's static methods, Instance reads and writes its static instance field, and
 * InternalCreate calls the Java virtual method on this object. When Java calls internalCreate on
 * an object whose managed type overrides InternalCreate, the connector handler named in the
 * Register attribute supplies a delegate to n_InternalCreate. That method rebuilds the managed
 * peer and string from their handles, runs the override and returns a local reference. Every
 * lookup goes through the shared _members table, keyed by JNI name-and-signature strings.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalvabex.Mobileads.Factories {


	[global::Android.Runtime.Register ("com/dalvabex/mobileads/factories/BaseAdFactory", DoNotGenerateAcw=true)]
	public partial class BaseAdFactory : global::Java.Lang.Object {

		/// <summary>
		/// Cached callback delegate, created on the first request to the handler below and reused
		/// after that.
		/// </summary>
		static Delegate? cb_internalCreate_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetInternalCreate_Ljava_lang_String_Handler ()
		{
			if (cb_internalCreate_Ljava_lang_String_ == null)
				cb_internalCreate_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_InternalCreate_Ljava_lang_String_);
			return cb_internalCreate_Ljava_lang_String_;
		}

		static IntPtr n_InternalCreate_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_className)
		{
			// DoNotTransfer is used because Java only lends these handles for the call, so the
			// wrappers must neither keep nor free them.
			BaseAdFactory __this = global::Java.Lang.Object.GetObject<BaseAdFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? className = JNIEnv.GetString (native_className, JniHandleOwnership.DoNotTransfer);
			// The managed result goes back to the Java caller as a new local reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.InternalCreate (className));
			return __ret;
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("instance")]
		protected static global::Com.Dalvabex.Mobileads.Factories.BaseAdFactory? Instance {
			get {
				// GetObjectValue yields a local reference, and TransferLocalRef makes the wrapper
				// take and release it, so each read frees its reference.
				return global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Mobileads.Factories.BaseAdFactory>(_members.StaticFields.GetObjectValue ("instance.Lcom/dalvabex/mobileads/factories/BaseAdFactory;").Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// A temporary local reference is passed to Java and deleted in finally, even when
				// SetValue throws.
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.StaticFields.SetValue ("instance.Lcom/dalvabex/mobileads/factories/BaseAdFactory;", new JniObjectReference (local_value));
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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

		protected BaseAdFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BaseAdFactory () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the handle is already set when this body runs, no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {

				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("create", "(Ljava/lang/String;)Lcom/dalvabex/mobileads/BaseAd;", "")]
		public static unsafe global::DalvaBex.MobileAds.BaseAd Create (string className)
		{
			// The string is copied into a new Java local reference, which is deleted in finally
			// after the call whether or not the call throws.
			IntPtr native_className = JNIEnv.NewString (className);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_className);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("create.(Ljava/lang/String;)Lcom/dalvabex/mobileads/BaseAd;", __args);
				// The ! only silences the nullable warning and does not check the returned value.
				return global::Java.Lang.Object.GetObject<global::DalvaBex.MobileAds.BaseAd> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_className);
			}
		}

		[global::Android.Runtime.Register ("internalCreate", "(Ljava/lang/String;)Lcom/dalvabex/mobileads/BaseAd;", "GetInternalCreate_Ljava_lang_String_Handler")]
		protected virtual unsafe global::DalvaBex.MobileAds.BaseAd InternalCreate (string? className)
		{
			IntPtr native_className = JNIEnv.NewString (className);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_className);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("internalCreate.(Ljava/lang/String;)Lcom/dalvabex/mobileads/BaseAd;", this, __args);
				return global::Java.Lang.Object.GetObject<global::DalvaBex.MobileAds.BaseAd> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_className);
			}
		}

		[global::System.Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("setInstance", "(Lcom/dalvabex/mobileads/factories/BaseAdFactory;)V", "")]
		public static unsafe void SetInstance (global::Com.Dalvabex.Mobileads.Factories.BaseAdFactory? factory)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null factory is passed as a zero handle, and KeepAlive keeps the wrapper
				// reachable until the Java call has returned.
				__args [0] = new JniArgumentValue ((object) factory == null ? IntPtr.Zero : ((global::Java.Lang.Object) factory).Handle);
				_members.StaticMethods.InvokeVoidMethod ("setInstance.(Lcom/dalvabex/mobileads/factories/BaseAdFactory;)V", __args);
			} finally {
				GC.KeepAlive (factory);
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalvabex/mobileads/factories/BaseAdFactory", typeof (BaseAdFactory));
	}
}
