/*
 * Wraps a Java object that implements ImpressionListener so managed code can call it, and also
 * routes calls from Java into managed code. The constructor first checks the handle's class, then
 * keeps a global reference to the object's class. That reference is used to look up the
 * onImpression method ID lazily, and Dispose releases it. In the other direction, the cached
 * delegate from GetOnImpression...Handler points to n_OnImpression. That method turns the JNI
 * handles into a managed string and ImpressionData and calls OnImpression on the managed peer.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalvabex.Network {
  /// <summary>
  /// <para>Interface for listening and responding to ad impressions.</para>
  /// </summary>
  /// <java-name>
  /// com/dalvabex/network/ImpressionListener
  /// </java-name>
  [global::Android.Runtime.Register("com/dalvabex/network/ImpressionListener", DoNotGenerateAcw=true)]
  internal class IImpressionListenerInvoker : global::Java.Lang.Object, IImpressionListener
  {
    /// <summary>
    /// Static, so a single peer-member lookup for the Java interface type serves every instance.
    /// </summary>
    static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalvabex/network/ImpressionListener", typeof (IImpressionListenerInvoker));

    static global::System.IntPtr java_class_ref {
      get { return _members.JniPeerType.PeerReference.Handle; }
    }

    public override global::Java.Interop.JniPeerMembers JniPeerMembers {
      get { return _members; }
    }

    /// <summary>
    /// Uses this instance's own Java class, not the interface class held by _members.
    /// </summary>
    protected override global::System.IntPtr ThresholdClass {
      get { return class_ref; }
    }

    protected override global::System.Type ThresholdType {
      get { return _members.ManagedPeerType; }
    }

    global::System.IntPtr class_ref;

    public static new IImpressionListener GetObject (IntPtr handle, JniHandleOwnership transfer)
    {
      return global::Java.Lang.Object.GetObject<IImpressionListener> (handle, transfer);
    }

    /// <summary>
    /// Runs inside the base-constructor call, so a handle of the wrong Java type throws
    /// InvalidCastException, naming its real class, before any peer is set up.
    /// </summary>
    static IntPtr Validate (IntPtr handle)
    {
      if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
        throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
              JNIEnv.GetClassNameFromInstance (handle), "com.dalvabex.network.ImpressionListener"));
      return handle;
    }

    protected override void Dispose (bool disposing)
    {
      // Zeroing class_ref after the delete makes a second Dispose skip the delete.
      if (this.class_ref != IntPtr.Zero)
        JNIEnv.DeleteGlobalRef (this.class_ref);
      this.class_ref = IntPtr.Zero;
      base.Dispose (disposing);
    }

    public IImpressionListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
    {
      // The class reference is promoted to a global one so it outlives the current JNI frame; the
      // local one is then freed.
      IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
      this.class_ref = JNIEnv.NewGlobalRef (local_ref);
      JNIEnv.DeleteLocalRef (local_ref);
    }

    static Delegate cb_onImpression_Ljava_lang_String_Lcom_dalvabex_network_ImpressionData_;
#pragma warning disable 0169
    /// <summary>
    /// The delegate is created on the first request and kept in the static field; later requests
    /// return that same delegate.
    /// </summary>
    static Delegate GetOnImpression_Ljava_lang_String_Lcom_dalvabex_network_ImpressionData_Handler ()
    {
      if (cb_onImpression_Ljava_lang_String_Lcom_dalvabex_network_ImpressionData_ == null)
        cb_onImpression_Ljava_lang_String_Lcom_dalvabex_network_ImpressionData_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnImpression_Ljava_lang_String_Lcom_dalvabex_network_ImpressionData_);
      return cb_onImpression_Ljava_lang_String_Lcom_dalvabex_network_ImpressionData_;
    }

    /// <summary>
    /// The JNI handles are borrowed (DoNotTransfer), so the managed wrappers made here do not take
    /// ownership of the references Java passed in.
    /// </summary>
    static void n_OnImpression_Ljava_lang_String_Lcom_dalvabex_network_ImpressionData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
    {
      IImpressionListener __this = global::Java.Lang.Object.GetObject<IImpressionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
      global::Com.Dalvabex.Network.ImpressionData p1 = global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Network.ImpressionData> (native_p1, JniHandleOwnership.DoNotTransfer);
      __this.OnImpression (p0, p1);
    }
#pragma warning restore 0169

    IntPtr id_onImpression_Ljava_lang_String_Lcom_dalvabex_network_ImpressionData_;
    public unsafe void OnImpression (string p0, global::Com.Dalvabex.Network.ImpressionData p1)
    {
      // The method ID is looked up once per instance through class_ref and reused on later calls.
      if (id_onImpression_Ljava_lang_String_Lcom_dalvabex_network_ImpressionData_ == IntPtr.Zero)
        id_onImpression_Ljava_lang_String_Lcom_dalvabex_network_ImpressionData_ = JNIEnv.GetMethodID (class_ref, "onImpression", "(Ljava/lang/String;Lcom/dalvabex/network/ImpressionData;)V");
      // Creates a Java local string reference, which is freed after the call.
      IntPtr native_p0 = JNIEnv.NewString (p0);
      JValue* __args = stackalloc JValue [2];
      __args [0] = new JValue (native_p0);
      // A null ImpressionData is passed to Java as a null reference (IntPtr.Zero).
      __args [1] = new JValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
      JNIEnv.CallVoidMethod  (Handle, id_onImpression_Ljava_lang_String_Lcom_dalvabex_network_ImpressionData_, __args);
      JNIEnv.DeleteLocalRef (native_p0);
    }

  }
}
