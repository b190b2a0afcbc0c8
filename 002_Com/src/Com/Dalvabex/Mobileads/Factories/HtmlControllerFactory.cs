/*
 * Binds a Java factory that builds HtmlController objects from an Android Context and a creative
 * id string. The static Create and SetInstance call the Java class's static create and
 * setInstance, Instance reads and writes its static instance field, and InternalCreate calls the
 * Java virtual internalCreate on this factory. When Java calls internalCreate on an object whose
 * managed type overrides InternalCreate, the connector named in its Register attribute returns a
 * delegate to n_InternalCreate. That method rebuilds the managed peer, context and string from
 * their handles, runs the override and returns a local reference. Each outgoing call creates
 * temporary references for Java and frees them in finally blocks.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalvabex.Mobileads.Factories {


	[global::Android.Runtime.Register ("com/dalvabex/mobileads/factories/HtmlControllerFactory", DoNotGenerateAcw=true)]
	public partial class HtmlControllerFactory : global::Java.Lang.Object {

		static Delegate? cb_internalCreate_Landroid_content_Context_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the callback delegate only on the first request, so later requests return the
		/// same cached instance.
		/// </summary>
		static Delegate GetInternalCreate_Landroid_content_Context_Ljava_lang_String_Handler ()
		{
			if (cb_internalCreate_Landroid_content_Context_Ljava_lang_String_ == null)
				cb_internalCreate_Landroid_content_Context_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_InternalCreate_Landroid_content_Context_Ljava_lang_String_);
			return cb_internalCreate_Landroid_content_Context_Ljava_lang_String_;
		}

		static IntPtr n_InternalCreate_Landroid_content_Context_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_dspCreativeId)
		{
			HtmlControllerFactory __this = global::Java.Lang.Object.GetObject<HtmlControllerFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The context handle is borrowed as well, so the wrapper does not take ownership of
			// it.
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			string? dspCreativeId = JNIEnv.GetString (native_dspCreativeId, JniHandleOwnership.DoNotTransfer);
			// The managed override's result is turned into a new local reference that JNI hands
			// back to the Java caller.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.InternalCreate (context, dspCreativeId));
			return __ret;
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("instance")]
		protected static global::Com.Dalvabex.Mobileads.Factories.HtmlControllerFactory? Instance {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Mobileads.Factories.HtmlControllerFactory>(_members.StaticFields.GetObjectValue ("instance.Lcom/dalvabex/mobileads/factories/HtmlControllerFactory;").Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// A temporary local reference to the new value goes to SetValue and is deleted in
				// finally, whatever SetValue does.
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.StaticFields.SetValue ("instance.Lcom/dalvabex/mobileads/factories/HtmlControllerFactory;", new JniObjectReference (local_value));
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

		/// <summary>
		/// The runtime uses this constructor to wrap an existing Java object, and transfer says
		/// whether this wrapper takes ownership of javaReference.
		/// </summary>
		protected HtmlControllerFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe HtmlControllerFactory () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle already exists, the body returns so that no second Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {

				// GetType() is passed so that the Java object created matches the actual managed
				// type. SetHandle then binds it to this wrapper before FinishCreateInstance runs
				// the ()V constructor.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("create", "(Landroid/content/Context;Ljava/lang/String;)Lcom/dalvabex/mobileads/HtmlController;", "")]
		public static unsafe global::DalvaBex.MobileAds.HtmlController Create (global::Android.Content.Context context, string dspCreativeId)
		{
			IntPtr native_dspCreativeId = JNIEnv.NewString (dspCreativeId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null context is sent as a zero handle, while the string always gets a fresh
				// Java copy.
				__args [0] = new JniArgumentValue ((object) context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_dspCreativeId);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("create.(Landroid/content/Context;Ljava/lang/String;)Lcom/dalvabex/mobileads/HtmlController;", __args);
				return global::Java.Lang.Object.GetObject<global::DalvaBex.MobileAds.HtmlController> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Only the string's local reference belongs to this method, so only it is deleted.
				// KeepAlive keeps context from being collected until the Java call has returned.
				JNIEnv.DeleteLocalRef (native_dspCreativeId);
				GC.KeepAlive (context);
			}
		}

		[global::Android.Runtime.Register ("internalCreate", "(Landroid/content/Context;Ljava/lang/String;)Lcom/dalvabex/mobileads/HtmlController;", "GetInternalCreate_Landroid_content_Context_Ljava_lang_String_Handler")]
		protected virtual unsafe global::DalvaBex.MobileAds.HtmlController InternalCreate (global::Android.Content.Context? context, string? dspCreativeId)
		{
			IntPtr native_dspCreativeId = JNIEnv.NewString (dspCreativeId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((object) context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_dspCreativeId);
				// Dispatch happens on the Java side by the object's runtime class, so a Java
				// subclass's internalCreate is reached.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("internalCreate.(Landroid/content/Context;Ljava/lang/String;)Lcom/dalvabex/mobileads/HtmlController;", this, __args);
				return global::Java.Lang.Object.GetObject<global::DalvaBex.MobileAds.HtmlController> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_dspCreativeId);
				GC.KeepAlive (context);
			}
		}

		[global::Android.Runtime.Register ("setInstance", "(Lcom/dalvabex/mobileads/factories/HtmlControllerFactory;)V", "")]
		public static unsafe void SetInstance (global::Com.Dalvabex.Mobileads.Factories.HtmlControllerFactory? factory)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null factory becomes a zero handle, and KeepAlive in finally keeps a non-null
				// factory alive until Java has taken it.
				__args [0] = new JniArgumentValue ((object) factory == null ? IntPtr.Zero : ((global::Java.Lang.Object) factory).Handle);
				_members.StaticMethods.InvokeVoidMethod ("setInstance.(Lcom/dalvabex/mobileads/factories/HtmlControllerFactory;)V", __args);
			} finally {
				GC.KeepAlive (factory);
			}
		}

		/// <summary>
		/// Every member above resolves the Java class and its methods and fields by name and
		/// signature through this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalvabex/mobileads/factories/HtmlControllerFactory", typeof (HtmlControllerFactory));
	}
}
