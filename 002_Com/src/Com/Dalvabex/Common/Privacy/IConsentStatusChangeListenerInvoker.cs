/*
 * Lets .NET code call onConsentStateChange on a Java object that implements
 * ConsentStatusChangeListener but has no managed peer, and routes Java calls back to managed
 * implementations. The constructor checks the handle against the interface and keeps a global
 * reference to the object's own class. OnConsentStateChange looks up its method ID against that
 * class once, then calls it with both status objects and the bool. Dispose releases the class
 * reference.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace Com.Dalvabex.Common.Privacy
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.dalvabex.common.privacy']/interface[@name='ConsentStatusChangeListener']"
    [global::Android.Runtime.Register("com/dalvabex/common/privacy/ConsentStatusChangeListener", DoNotGenerateAcw = true)]
    internal class IConsentStatusChangeListenerInvoker : global::Java.Lang.Object, IConsentStatusChangeListener
    {

        /// <summary>
        /// java_class_ref, taken from this lookup, is used only in Validate to test incoming
        /// objects against the interface.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/dalvabex/common/privacy/ConsentStatusChangeListener", typeof(IConsentStatusChangeListenerInvoker));

        static IntPtr java_class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Global reference to the wrapped object's concrete Java class; the constructor creates
        /// it, Dispose releases it, and both ThresholdClass and the method-ID lookup use it.
        /// </summary>
        IntPtr class_ref;

        public static new IConsentStatusChangeListener GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<IConsentStatusChangeListener>(handle, transfer);
        }

        /// <summary>
        /// Runs before the base constructor stores the handle, so an object that does not implement
        /// the interface is rejected with an InvalidCastException naming its actual class instead
        /// of being wrapped.
        /// </summary>
        static IntPtr Validate(IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException(string.Format(
                                "Unable to convert instance of type '{0}' to type '{1}'.",
                                JNIEnv.GetClassNameFromInstance(handle), "com.dalvabex.common.privacy.ConsentStatusChangeListener"));
            return handle;
        }

        protected override void Dispose(bool disposing)
        {
            // Deletes the reference only if one is held and then zeroes it, so disposing twice
            // does not delete it twice.
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        public IConsentStatusChangeListenerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            // The local class reference is valid only in the current JNI frame, so it is promoted
            // to a global one for the wrapper's lifetime and freed at once.
            IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
            this.class_ref = JNIEnv.NewGlobalRef(local_ref);
            JNIEnv.DeleteLocalRef(local_ref);
        }

        /// <summary>
        /// Lazily built and then reused; the marshal type's letters follow the JNI call shape of
        /// two pointers, two object references, a boolean and a void return.
        /// </summary>
        static Delegate cb_onConsentStateChange_Lcom_dalvabex_common_privacy_ConsentStatus_Lcom_dalvabex_common_privacy_ConsentStatus_Z;
        static Delegate GetOnConsentStateChange_Lcom_dalvabex_common_privacy_ConsentStatus_Lcom_dalvabex_common_privacy_ConsentStatus_ZHandler()
        {
            if (cb_onConsentStateChange_Lcom_dalvabex_common_privacy_ConsentStatus_Lcom_dalvabex_common_privacy_ConsentStatus_Z == null)
                cb_onConsentStateChange_Lcom_dalvabex_common_privacy_ConsentStatus_Lcom_dalvabex_common_privacy_ConsentStatus_Z = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLLZ_V)n_OnConsentStateChange_Lcom_dalvabex_common_privacy_ConsentStatus_Lcom_dalvabex_common_privacy_ConsentStatus_Z);
            return cb_onConsentStateChange_Lcom_dalvabex_common_privacy_ConsentStatus_Lcom_dalvabex_common_privacy_ConsentStatus_Z;
        }

        /// <summary>
        /// Java calls this for onConsentStateChange. Both ConsentStatus arguments are wrapped
        /// without taking ownership (a Java null gives null), and p2 passes through unchanged.
        /// </summary>
        static void n_OnConsentStateChange_Lcom_dalvabex_common_privacy_ConsentStatus_Lcom_dalvabex_common_privacy_ConsentStatus_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2)
        {
            global::Com.Dalvabex.Common.Privacy.IConsentStatusChangeListener __this = global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Privacy.IConsentStatusChangeListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Dalvabex.Common.Privacy.ConsentStatus p0 = global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Privacy.ConsentStatus>(native_p0, JniHandleOwnership.DoNotTransfer);
            global::Com.Dalvabex.Common.Privacy.ConsentStatus p1 = global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Privacy.ConsentStatus>(native_p1, JniHandleOwnership.DoNotTransfer);
            __this.OnConsentStateChange(p0, p1, p2);
        }

        /// <summary>
        /// Method ID cached per invoker on first use; IntPtr.Zero means it has not been looked up
        /// yet.
        /// </summary>
        IntPtr id_onConsentStateChange_Lcom_dalvabex_common_privacy_ConsentStatus_Lcom_dalvabex_common_privacy_ConsentStatus_Z;
        public unsafe void OnConsentStateChange(global::Com.Dalvabex.Common.Privacy.ConsentStatus p0, global::Com.Dalvabex.Common.Privacy.ConsentStatus p1, bool p2)
        {
            if (id_onConsentStateChange_Lcom_dalvabex_common_privacy_ConsentStatus_Lcom_dalvabex_common_privacy_ConsentStatus_Z == IntPtr.Zero)
                id_onConsentStateChange_Lcom_dalvabex_common_privacy_ConsentStatus_Lcom_dalvabex_common_privacy_ConsentStatus_Z = JNIEnv.GetMethodID(class_ref, "onConsentStateChange", "(Lcom/dalvabex/common/privacy/ConsentStatus;Lcom/dalvabex/common/privacy/ConsentStatus;Z)V");
            // Arguments go in Java parameter order: null status objects become Java nulls and p2
            // goes in as a JNI boolean.
            JValue* __args = stackalloc JValue[3];
            __args[0] = new JValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
            __args[1] = new JValue(p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p1).Handle);
            __args[2] = new JValue(p2);
            JNIEnv.CallVoidMethod(Handle, id_onConsentStateChange_Lcom_dalvabex_common_privacy_ConsentStatus_Lcom_dalvabex_common_privacy_ConsentStatus_Z, __args);
        }

    }
}
