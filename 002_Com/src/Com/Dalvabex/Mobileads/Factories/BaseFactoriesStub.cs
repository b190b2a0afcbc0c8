/*
 * Lets managed code use two Java factory classes. VastManagerFactory offers static Create
 * overloads that call Java's static create. Its virtual InternalCreate can be overridden in a
 * managed subclass: Java reaches the override through the delegate from
 * GetInternalCreate_Landroid_content_Context_ZHandler and then
 * n_InternalCreate_Landroid_content_Context_Z. SetInstance and the protected Instance property
 * write or read the Java static field instance, and VideoViewFactory.Companion's Instance property
 * calls the companion's getInstance and setInstance. Each call copies its arguments into a stack
 * array of JniArgumentValue, invokes through the type's _members, and wraps any returned local
 * reference so that the wrapper owns it.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Dalvabex.Mobileads.Factories;
using DalvaBex.MobileAds;
using Android.Content;

namespace Com.Dalvabex.Mobileads.Factories
{
    /// <summary>
    /// This class is not sealed and has a protected handle constructor, so managed code can derive
    /// from it and override InternalCreate.
    /// </summary>
    [global::Android.Runtime.Register("com/dalvabex/mobileads/factories/VastManagerFactory", DoNotGenerateAcw = true)]
    public class VastManagerFactory : global::Java.Lang.Object
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("com/dalvabex/mobileads/factories/VastManagerFactory", typeof(VastManagerFactory));

        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Called by the runtime when it wraps an existing Java object, and also reached from
        /// derived classes, which is why it is protected.
        /// </summary>
        protected VastManagerFactory(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalvabex.mobileads.factories']/class[@name='VastManagerFactory']/constructor[@name='VastManagerFactory' and count(parameter)=0]"
        [Register(".ctor", "()V", "")]
        public unsafe VastManagerFactory() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creation when a Java instance is already bound, for example when Java created
            // the object first and the runtime is only attaching this peer.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                // Passing GetType() instead of the declared type lets a derived managed class
                // create an instance of its own Java class.
                JniObjectReference __r = _members.InstanceMethods.StartCreateInstance("()V", GetType (), null);
                // The peer must own the handle before FinishCreateInstance runs the Java
                // constructor.
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("()V", this, null);
            }
            finally
            {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.mobileads.factories']/class[@name='VastManagerFactory']/method[@name='create' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='boolean']]"
        [Register("create", "(Landroid/content/Context;Z)Lcom/dalvabex/mobileads/VastManager;", "")]
        public static unsafe global::DalvaBex.MobileAds.VastManager Create(global::Android.Content.Context context, bool preCacheVideo)
        {
            // The finally block makes GC.KeepAlive run even when the Java call throws.
            try
            {
                // The slot count must match the parameters in the descriptor: one Context and one
                // boolean, so two slots.
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // A null context is passed to Java as a null reference, and for any other value
                // its JNI handle is passed.
                __args [0] = new JniArgumentValue(context == null ? IntPtr.Zero : ((global::Java.Lang.Object)context).Handle);
                __args [1] = new JniArgumentValue(preCacheVideo);
                // The key is the Java method name, a dot, and its JNI descriptor, where Z is
                // boolean, and it must match the Java signature exactly or the lookup fails.
                var __rm = _members.StaticMethods.InvokeObjectMethod("create.(Landroid/content/Context;Z)Lcom/dalvabex/mobileads/VastManager;", __args);
                // TransferLocalRef hands the local reference that JNI returns to the wrapper,
                // which then releases it, and a null Java result gives null.
                return global::Java.Lang.Object.GetObject<global::DalvaBex.MobileAds.VastManager>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Keeps the managed context alive, so its handle stays valid until Java has
                // finished using it.
                GC.KeepAlive(context);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.mobileads.factories']/class[@name='VastManagerFactory']/method[@name='create' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
        [Register("create", "(Landroid/content/Context;)Lcom/dalvabex/mobileads/VastManager;", "")]
        public static unsafe global::DalvaBex.MobileAds.VastManager Create(global::Android.Content.Context context)
        {
            try
            {
                // Same path as the two-argument overload, with a single slot for the Context.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue(context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                global::Java.Interop.JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod("create.(Landroid/content/Context;)Lcom/dalvabex/mobileads/VastManager;", __args);
                return global::Java.Lang.Object.GetObject<global::DalvaBex.MobileAds.VastManager>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Holds context alive across the raw-handle call.
                GC.KeepAlive(context);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.mobileads.factories']/class[@name='VastManagerFactory']/method[@name='internalCreate' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='boolean']]"
        [Register("internalCreate", "(Landroid/content/Context;Z)Lcom/dalvabex/mobileads/VastManager;", "GetInternalCreate_Landroid_content_Context_ZHandler")]
        public virtual unsafe global::DalvaBex.MobileAds.VastManager InternalCreate(global::Android.Content.Context context, bool preCacheVideo)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue(context == null ? IntPtr.Zero : ((global::Java.Lang.Object)context).Handle);
                __args [1] = new JniArgumentValue(preCacheVideo);
                // With this passed in, a plain binding instance makes a virtual Java call. A
                // managed subclass calling base.InternalCreate reaches the Java class's own method
                // non-virtually, so the call does not bounce back into the override.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("internalCreate.(Landroid/content/Context;Z)Lcom/dalvabex/mobileads/VastManager;", this, __args);
                return global::Java.Lang.Object.GetObject<global::DalvaBex.MobileAds.VastManager>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Keeps the context alive until the Java call has returned.
                GC.KeepAlive(context);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.mobileads.factories']/class[@name='VastManagerFactory']/method[@name='setInstance' and count(parameter)=1 and parameter[1][@type='com.dalvabex.mobileads.factories.VastManagerFactory']]"
        [global::System.Obsolete(@"deprecated")]
        [Register("setInstance", "(Lcom/dalvabex/mobileads/factories/VastManagerFactory;)V", "")]
        public static unsafe void SetInstance(global::Com.Dalvabex.Mobileads.Factories.VastManagerFactory factory)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null factory is passed as a null Java reference, so Java receives null.
                __args [0] = new JniArgumentValue(factory == null ? IntPtr.Zero : ((global::Java.Lang.Object)factory).Handle);
                // Static call that stores the factory on the Java side and returns nothing.
                _members.StaticMethods.InvokeVoidMethod("setInstance.(Lcom/dalvabex/mobileads/factories/VastManagerFactory;)V", __args);
            }
            finally
            {
                // Holds the factory wrapper alive while Java reads its handle.
                GC.KeepAlive(factory);
            }
        }

        /// <summary>
        /// Caches the delegate that Java calls. Holding it in a static field keeps it from being
        /// collected while native code keeps a pointer to it.
        /// </summary>
        static Delegate cb_internalCreate_Landroid_content_Context_Z;
#pragma warning disable 0169
        /// <summary>
        /// Looked up only by its name in InternalCreate's Register attribute, which is why the
        /// unused-member warning is turned off around it. The runtime calls it when it registers
        /// native methods for a managed subclass.
        /// </summary>
        static Delegate GetInternalCreate_Landroid_content_Context_ZHandler()
        {
            // JNINativeWrapper.CreateDelegate wraps the method so that a managed exception is
            // passed to Java instead of unwinding across the native boundary, and the delegate
            // type's signature matches n_InternalCreate_Landroid_content_Context_Z.
            if (cb_internalCreate_Landroid_content_Context_Z == null)
                cb_internalCreate_Landroid_content_Context_Z = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLZ_L) n_InternalCreate_Landroid_content_Context_Z);
            return cb_internalCreate_Landroid_content_Context_Z;
        }

        /// <summary>
        /// Entry point from Java: it receives the JNI environment, the Java this, the context
        /// handle and the boolean, and returns a JNI reference to the result.
        /// </summary>
        static IntPtr n_InternalCreate_Landroid_content_Context_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_context, bool preCacheVideo)
        {
            // DoNotTransfer is used because references passed into a native method belong to the
            // JNI call frame and must not be freed by the wrapper.
            global::Com.Dalvabex.Mobileads.Factories.VastManagerFactory __this = global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Mobileads.Factories.VastManagerFactory>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context>(native_context, JniHandleOwnership.DoNotTransfer);
            // Dispatches to the managed override, then returns a new local reference to the
            // result, or zero for null, as the value Java receives.
            IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.InternalCreate(context, preCacheVideo));
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath field reference: path="/api/package[@name='com.dalvabex.mobileads.factories']/class[@name='VastManagerFactory']/field[@name='instance']"
        [Register("instance")]
        protected static global::Com.Dalvabex.Mobileads.Factories.VastManagerFactory Instance
        {
            get
            {
                // Reads the Java static field instance, and the wrapper owns the local reference
                // it returns.
                return global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Mobileads.Factories.VastManagerFactory>(_members.StaticFields.GetObjectValue(
                    "instance.Lcom/dalvabex/mobileads/factories/VastManagerFactory;").Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // Creates a local reference for the value, which is zero when value is null, so
                // the field is then set to null.
                IntPtr local_value = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    // The Java static field keeps its own reference to the object once the value
                    // is stored.
                    _members.StaticFields.SetValue("instance.Lcom/dalvabex/mobileads/factories/VastManagerFactory;",
                        new JniObjectReference(local_value));
                }
                finally
                {
                    // Deletes the temporary local reference even if SetValue throws, so local
                    // references do not build up.
                    JNIEnv.DeleteLocalRef(local_value);
                }
            }
        }
    }

    /// <summary>
    /// Binds only a constructor, and the shared factory is reached through the nested Companion
    /// class.
    /// </summary>
    [global::Android.Runtime.Register("com/dalvabex/mobileads/factories/VideoViewFactory", DoNotGenerateAcw = true)]
    public class VideoViewFactory : global::Java.Lang.Object
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("com/dalvabex/mobileads/factories/VideoViewFactory", typeof(VideoViewFactory));

        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        protected VideoViewFactory(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalvabex.mobileads.factories']/class[@name='VideoViewFactory']/constructor[@name='VideoViewFactory' and count(parameter)=0]"
        [Register(".ctor", "()V", "")]
        public unsafe VideoViewFactory() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Returns without creating a Java object when a peer handle already exists.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                // Allocates the Java object for the runtime type, so a derived class gets its own
                // Java class.
                JniObjectReference __r = _members.InstanceMethods.StartCreateInstance("()V", GetType (), null);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("()V", this, null);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Binds the Java class named VideoViewFactory$Companion. It is sealed and has only an
        /// internal handle constructor, so managed code gets an instance from Java and cannot
        /// create one.
        /// </summary>
        [global::Android.Runtime.Register("com/dalvabex/mobileads/factories/VideoViewFactory$Companion", DoNotGenerateAcw = true)]
        public sealed class Companion : global::Java.Lang.Object
        {
            /// <summary>
            /// The nested class keeps its own _members, because its JNI name differs from that of
            /// the outer class.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers("com/dalvabex/mobileads/factories/VideoViewFactory$Companion", typeof (Companion));

            public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

            internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

            protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

            protected override global::System.Type ThresholdType => _members.ManagedPeerType;

            internal Companion(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.mobileads.factories']/class[@name='VideoViewFactory.Companion']/method[@name='getInstance' and count(parameter)=0]"
            public unsafe VideoViewFactory Instance
            {
                // Each accessor has its own Register attribute naming the Java getter or setter it
                // calls.
                [Register("getInstance", "()Lcom/dalvabex/mobileads/factories/VideoViewFactory;", "")]
                get
                {
                    try
                    {
                        // The call is non-virtual because Companion is sealed and has no override
                        // to reach, so it always calls the companion's own getInstance.
                        JniObjectReference __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getInstance.()Lcom/dalvabex/mobileads/factories/VideoViewFactory;", this, null);
                        // The wrapper owns the returned local reference, and a null result gives
                        // null.
                        return global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Mobileads.Factories.VideoViewFactory>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                    }
                    finally
                    {
                    }
                }
                [Register("setInstance", "(Lcom/dalvabex/mobileads/factories/VideoViewFactory;)V", "")]
                set
                {
                    try
                    {
                        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                        // VideoViewFactory already derives from Java.Lang.Object, so its Handle is
                        // used directly, and null becomes a null Java reference.
                        __args [0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                        // Calls the companion's setInstance non-virtually and passes the one
                        // argument slot.
                        _members.InstanceMethods.InvokeNonvirtualVoidMethod("setInstance.(Lcom/dalvabex/mobileads/factories/VideoViewFactory;)V", this, __args);
                    }
                    finally
                    {
                        // Keeps the assigned factory alive until setInstance has returned.
                        GC.KeepAlive(value);
                    }
                }
            }
        }
    }
}
