/*
 * Exposes a Java ad adapter class to managed code and lets managed subclasses take part in its ad
 * lifecycle. Managed calls reach Java through one shared peer-member table: Java fields are read
 * and written by name plus JNI type signature, and Java methods are invoked the same way. Calls
 * also run the other way. Each overridable Java method has a static handler getter that lazily
 * builds a delegate to a static n_ method. That method finds the managed peer for the raw JNI
 * pointer and calls the virtual member, so a managed override runs when Java calls the method. The
 * two managed events share one load-listener implementor, which is installed through
 * SetLoadListener and removed once it is empty.
 */
using System;
using Android.Content;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using DalvaBex.Common;
using Object = Java.Lang.Object;

namespace DalvaBex.MobileAds
{
    /// <summary>
    /// Abstract peer for the Java adapter class. It implements all four lifecycle listener
    /// interfaces, so one adapter object can receive load, interaction, fullscreen and inline
    /// callbacks. DoNotGenerateAcw means no Java wrapper class is emitted for this type itself,
    /// because the Java class it names already exists.
    /// </summary>
    [Register("com/dalvabex/mobileads/AdAdapter", DoNotGenerateAcw = true)]
    public abstract class AdAdapter : Object, IAdLifecycleListenerInteractionListener, IAdLifecycleListenerFullscreenInteractionListener, IAdLifecycleListenerInlineInteractionListener, IAdLifecycleListenerLoadListener
    {
        /// <summary>
        /// Holds the JNI class handle and caches the field and method IDs of the Java class. Every
        /// accessor and call below looks its member up here by a "name.signature" key, so a key
        /// that does not match the Java member fails only when that member is first used.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/dalvabex/mobileads/AdAdapter", typeof(AdAdapter));

        /// <summary>
        /// Delegates for the Java-to-managed callbacks, one per overridable Java method. Each
        /// starts null, is created on first request by its handler getter, and is then reused. They
        /// are static, so one delegate serves every instance.
        /// </summary>
        static Delegate cb_getAdNetworkId;
        static Delegate cb_getBaseAdClassName;
        static Delegate cb_isAutomaticImpressionAndClickTrackingEnabled;
        static Delegate cb_isReady;
        static Delegate cb_onAdClicked;
        static Delegate cb_onAdCollapsed;
        static Delegate cb_onAdComplete_Lcom_dalvabex_common_DalvaBexReward_;
        static Delegate cb_onAdDismissed;
        static Delegate cb_onAdExpanded;
        static Delegate cb_onAdFailed_Lcom_dalvabex_mobileads_DalvaBexErrorCode_;
        static Delegate cb_onAdImpression;
        static Delegate cb_onAdLoadFailed_Lcom_dalvabex_mobileads_DalvaBexErrorCode_;
        static Delegate cb_onAdLoaded;
        static Delegate cb_onAdPauseAutoRefresh;
        static Delegate cb_onAdResumeAutoRefresh;
        static Delegate cb_onAdShown;
        static Delegate cb_setInteractionListener_Lcom_dalvabex_mobileads_AdLifecycleListener_InteractionListener_;
        static Delegate cb_setLoadListener_Lcom_dalvabex_mobileads_AdLifecycleListener_LoadListener_;

        /// <summary>
        /// Weak reference to the load-listener implementor used by both the AdLoaded and
        /// AdLoadFailed events. Both events add to and remove from this same object, so subscribing
        /// to both does not install two Java listeners.
        /// </summary>
        WeakReference weak_implementor_SetLoadListener;

        /// <summary>
        /// Reads and writes the Java field directly, not through a Java getter or setter, so a
        /// managed subclass sees and changes the same value the Java code uses.
        /// </summary>
        [Register("mAdData")]
        protected AdData MAdData
        {
            get
            {
                // GetObjectValue yields a fresh local reference. TransferLocalRef makes the
                // returned wrapper own and release it, so repeated reads do not pile up local
                // references. A null Java field gives a zero handle, and the property then returns
                // null.
                var __v = _members.InstanceFields.GetObjectValue("mAdData.Lcom/dalvabex/mobileads/AdData;", this);
                return Object.GetObject<AdData>(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // The setter makes its own local reference to the value and deletes it in finally
                // once the field holds the object. It can be deleted because the Java field now
                // keeps the object reachable. A null value becomes a zero handle, which stores
                // Java null.
                IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("mAdData.Lcom/dalvabex/mobileads/AdData;", this, new JniObjectReference(native_value));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Direct access to the Java base-ad field, with the same reference handling as the ad data
        /// field above.
        /// </summary>
        [Register("mBaseAd")]
        protected BaseAd MBaseAd
        {
            get
            {
                var __v = _members.InstanceFields.GetObjectValue("mBaseAd.Lcom/dalvabex/mobileads/BaseAd;", this);
                // The wrapper takes ownership of the local reference returned by the field read.
                return Object.GetObject<BaseAd>(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                // The temporary local reference is needed only for the SetValue call; the finally
                // block releases it even if the JNI call throws.
                try
                {
                    _members.InstanceFields.SetValue("mBaseAd.Lcom/dalvabex/mobileads/BaseAd;", this, new JniObjectReference(native_value));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Direct access to the Android Context held by the Java object. This is the same field the
        /// Java constructor receives its context argument for, if the Java class stores it there.
        /// </summary>
        [Register("mContext")]
        protected Context MContext
        {
            get
            {
                var __v = _members.InstanceFields.GetObjectValue("mContext.Landroid/content/Context;", this);
                // A wrapper for the current Java Context is returned on every read, so changes
                // made on the Java side are seen.
                return Object.GetObject<Context>(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("mContext.Landroid/content/Context;", this, new JniObjectReference(native_value));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Direct access to the Java interaction-listener field. Its value is typed as the managed
        /// interface, so a Java-implemented listener comes back as an interface wrapper.
        /// </summary>
        [Register("mInteractionListener")]
        protected IAdLifecycleListenerInteractionListener MInteractionListener
        {
            get
            {
                var __v = _members.InstanceFields.GetObjectValue("mInteractionListener.Lcom/dalvabex/mobileads/AdLifecycleListener$InteractionListener;", this);
                return Object.GetObject<IAdLifecycleListenerInteractionListener>(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    // The signature string uses the JNI form of a nested type, with $ between the
                    // outer and inner Java type names; the key must match exactly or the field
                    // lookup fails.
                    _members.InstanceFields.SetValue("mInteractionListener.Lcom/dalvabex/mobileads/AdLifecycleListener$InteractionListener;", this, new JniObjectReference(native_value));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Boolean Java field, so no object references are created or released; Z is the JNI
        /// signature for boolean.
        /// </summary>
        [Register("mInvalidated")]
        protected bool MInvalidated
        {
            get
            {
                return _members.InstanceFields.GetBooleanValue("mInvalidated.Z", this);
            }
            set
            {
                _members.InstanceFields.SetValue("mInvalidated.Z", this, value);
            }
        }

        /// <summary>
        /// Another boolean Java field, read and written without any reference handling. It is
        /// separate from the IsReady property, which calls the Java isReady method and may be
        /// overridden.
        /// </summary>
        [Register("mIsReady")]
        protected bool MIsReady
        {
            get
            {
                return _members.InstanceFields.GetBooleanValue("mIsReady.Z", this);
            }
            set
            {
                _members.InstanceFields.SetValue("mIsReady.Z", this, value);
            }
        }

        /// <summary>
        /// Direct access to the Java load-listener field. Writing it here does not go through
        /// SetLoadListener, so no Java setter logic runs.
        /// </summary>
        [Register("mLoadListener")]
        protected IAdLifecycleListenerLoadListener MLoadListener
        {
            get
            {
                var __v = _members.InstanceFields.GetObjectValue("mLoadListener.Lcom/dalvabex/mobileads/AdLifecycleListener$LoadListener;", this);
                return Object.GetObject<IAdLifecycleListenerLoadListener>(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("mLoadListener.Lcom/dalvabex/mobileads/AdLifecycleListener$LoadListener;", this, new JniObjectReference(native_value));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Direct access to a Java Runnable field. The getter wraps it as the managed IRunnable
        /// interface.
        /// </summary>
        [Register("mTimeout")]
        protected IRunnable MTimeout
        {
            get
            {
                var __v = _members.InstanceFields.GetObjectValue("mTimeout.Ljava/lang/Runnable;", this);
                return Object.GetObject<IRunnable>(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("mTimeout.Ljava/lang/Runnable;", this, new JniObjectReference(native_value));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// This is the Java class handle for com/dalvabex/mobileads/AdAdapter, resolved through the
        /// cached peer members.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Gives the peer machinery this class's member table in place of the base class's, so
        /// name-based lookups resolve against the adapter class.
        /// </summary>
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Used together with ThresholdType by the virtual-invoke helpers. When the runtime type is
        /// a managed subclass, they call the Java implementation non-virtually, so an override that
        /// calls base reaches Java rather than recursing into itself.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an already existing Java object; no Java constructor runs. The transfer value
        /// decides whether the wrapper takes ownership of javaReference.
        /// </summary>
        protected AdAdapter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates the Java object through its constructor taking a context, a class name string
        /// and the ad data. Because the class is abstract, GetType() here is always a managed
        /// subclass.
        /// </summary>
        [Register(".ctor", "(Landroid/content/Context;Ljava/lang/String;Lcom/dalvabex/mobileads/AdData;)V", "")]
        public unsafe AdAdapter(Context context, string className, AdData adData) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "(Landroid/content/Context;Ljava/lang/String;Lcom/dalvabex/mobileads/AdData;)V";
            // A nonzero handle means a Java object already exists and this peer is being attached
            // to it. Running the Java constructor again would create a second object, so it
            // returns early.
            if (Handle != IntPtr.Zero)
                return;
            // The managed string becomes a Java string local reference. The finally block deletes
            // it after the constructor call, whether the call succeeds or throws.
            IntPtr native_className = JNIEnv.NewString(className);
            try
            {
                // A stack buffer holds three JNI values in signature order: context, class name,
                // then ad data. A null context or null ad data is passed as a zero handle, which
                // Java receives as null.
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
                __args[1] = new JniArgumentValue(native_className);
                __args[2] = new JniArgumentValue(adData == null ? IntPtr.Zero : adData.Handle);
                // The start and finish calls create the Java object for the runtime type.
                // SetHandle between them binds the new Java object to this peer before
                // construction completes.
                var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_className);
                // Only raw handles were placed in the buffer, so context and adData are kept
                // reachable until the JNI calls have returned.
                System.GC.KeepAlive(context);
                System.GC.KeepAlive(adData);
            }
        }

        /// <summary>
        /// Named in the Register attribute on AdNetworkId. The runtime asks for this delegate when
        /// a managed subclass is registered, and it routes Java calls of getAdNetworkId to
        /// n_GetAdNetworkId.
        /// </summary>
        static Delegate GetGetAdNetworkIdHandler()
        {
            if (cb_getAdNetworkId == null)
                cb_getAdNetworkId = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetAdNetworkId));
            return cb_getAdNetworkId;
        }

        /// <summary>
        /// Entry point from Java. It borrows the caller's reference (DoNotTransfer), reads the
        /// property, which may be overridden, and returns a new local Java string for the JNI
        /// caller to own.
        /// </summary>
        static IntPtr n_GetAdNetworkId(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Object.GetObject<AdAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.AdNetworkId);
        }

        /// <summary>
        /// Without an override, the getter calls the Java method and converts the returned Java
        /// string, taking ownership of its local reference. A managed override is what Java sees
        /// through the handler above.
        /// </summary>
        protected virtual unsafe string AdNetworkId
        {
            [Register("getAdNetworkId", "()Ljava/lang/String;", "GetGetAdNetworkIdHandler")]
            get
            {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getAdNetworkId.()Ljava/lang/String;", this, null);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetGetBaseAdClassNameHandler()
        {
            if (cb_getBaseAdClassName == null)
                cb_getBaseAdClassName = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetBaseAdClassName));
            return cb_getBaseAdClassName;
        }

        /// <summary>
        /// Java-facing callback for getBaseAdClassName; it converts the managed result into a new
        /// Java string for the caller.
        /// </summary>
        static IntPtr n_GetBaseAdClassName(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Object.GetObject<AdAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.BaseAdClassName);
        }

        /// <summary>
        /// Public and virtual; a subclass may override it, and Java then calls the override through
        /// the registered handler.
        /// </summary>
        public virtual unsafe string BaseAdClassName
        {
            [Register("getBaseAdClassName", "()Ljava/lang/String;", "GetGetBaseAdClassNameHandler")]
            get
            {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getBaseAdClassName.()Ljava/lang/String;", this, null);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetIsAutomaticImpressionAndClickTrackingEnabledHandler()
        {
            if (cb_isAutomaticImpressionAndClickTrackingEnabled == null)
                cb_isAutomaticImpressionAndClickTrackingEnabled = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_Z(n_IsAutomaticImpressionAndClickTrackingEnabled));
            return cb_isAutomaticImpressionAndClickTrackingEnabled;
        }

        /// <summary>
        /// Returns the managed boolean straight to Java, since no reference conversion is needed
        /// for a primitive.
        /// </summary>
        static bool n_IsAutomaticImpressionAndClickTrackingEnabled(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Object.GetObject<AdAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsAutomaticImpressionAndClickTrackingEnabled;
        }

        /// <summary>
        /// Protected virtual getter backed by the Java boolean method; an override changes what
        /// Java reads through the handler above.
        /// </summary>
        protected virtual unsafe bool IsAutomaticImpressionAndClickTrackingEnabled
        {
            [Register("isAutomaticImpressionAndClickTrackingEnabled", "()Z", "GetIsAutomaticImpressionAndClickTrackingEnabledHandler")]
            get
            {
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("isAutomaticImpressionAndClickTrackingEnabled.()Z", this, null);
            }
        }

        static Delegate GetIsReadyHandler()
        {
            if (cb_isReady == null)
                cb_isReady = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_Z(n_IsReady));
            return cb_isReady;
        }

        /// <summary>
        /// Java calls of isReady land here and are answered by the managed property, which may be
        /// overridden.
        /// </summary>
        static bool n_IsReady(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Object.GetObject<AdAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsReady;
        }

        /// <summary>
        /// Calls the Java isReady method. This is a method call, not a read of the mIsReady field,
        /// so a Java or managed override decides the result.
        /// </summary>
        public virtual unsafe bool IsReady
        {
            [Register("isReady", "()Z", "GetIsReadyHandler")]
            get
            {
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("isReady.()Z", this, null);
            }
        }

        /// <summary>
        /// Registered with an empty connector and invoked non-virtually, so this always runs the
        /// Java load implementation and cannot be overridden from managed code. A null listener is
        /// passed to Java as null.
        /// </summary>
        [Register("load", "(Lcom/dalvabex/mobileads/AdLifecycleListener$LoadListener;)V", "")]
        public unsafe void Load(IAdLifecycleListenerLoadListener loadListener)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(loadListener == null ? IntPtr.Zero : ((Object)loadListener).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("load.(Lcom/dalvabex/mobileads/AdLifecycleListener$LoadListener;)V", this, __args);
            }
            finally
            {
                // Keeps the listener reachable until Java has returned, since only its handle was
                // passed.
                System.GC.KeepAlive(loadListener);
            }
        }

        /// <summary>
        /// Each void callback follows the same pattern: a lazily cached delegate, a static entry
        /// point that finds the managed peer, and a virtual method that by default calls back into
        /// Java.
        /// </summary>
        static Delegate GetOnAdClickedHandler()
        {
            if (cb_onAdClicked == null)
                cb_onAdClicked = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_OnAdClicked));
            return cb_onAdClicked;
        }

        /// <summary>
        /// Reached when Java code calls onAdClicked on this object; it runs the managed method,
        /// which may be overridden.
        /// </summary>
        static void n_OnAdClicked(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Object.GetObject<AdAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnAdClicked();
        }

        /// <summary>
        /// Default body forwards to the Java onAdClicked. An override that skips base also skips
        /// whatever the Java implementation does.
        /// </summary>
        [Register("onAdClicked", "()V", "GetOnAdClickedHandler")]
        public virtual unsafe void OnAdClicked()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod("onAdClicked.()V", this, null);
        }

        static Delegate GetOnAdCollapsedHandler()
        {
            if (cb_onAdCollapsed == null)
                cb_onAdCollapsed = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_OnAdCollapsed));
            return cb_onAdCollapsed;
        }

        static void n_OnAdCollapsed(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Object.GetObject<AdAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnAdCollapsed();
        }

        /// <summary>
        /// Default body forwards to the Java onAdCollapsed.
        /// </summary>
        [Register("onAdCollapsed", "()V", "GetOnAdCollapsedHandler")]
        public virtual unsafe void OnAdCollapsed()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod("onAdCollapsed.()V", this, null);
        }

        static Delegate GetOnAdComplete_Lcom_dalvabex_common_DalvaBexReward_Handler()
        {
            if (cb_onAdComplete_Lcom_dalvabex_common_DalvaBexReward_ == null)
                cb_onAdComplete_Lcom_dalvabex_common_DalvaBexReward_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_OnAdComplete_Lcom_dalvabex_common_DalvaBexReward_));
            return cb_onAdComplete_Lcom_dalvabex_common_DalvaBexReward_;
        }

        /// <summary>
        /// Both pointers are borrowed from the JNI caller, hence DoNotTransfer. A null reward from
        /// Java arrives as a null managed argument.
        /// </summary>
        static void n_OnAdComplete_Lcom_dalvabex_common_DalvaBexReward_(IntPtr jnienv, IntPtr native__this, IntPtr native_dalvaBexReward)
        {
            var __this = Object.GetObject<AdAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var dalvaBexReward = Object.GetObject<DalvaBexReward>(native_dalvaBexReward, JniHandleOwnership.DoNotTransfer);
            __this.OnAdComplete(dalvaBexReward);
        }

        /// <summary>
        /// Forwards the reward to the Java onAdComplete. A null reward is passed as a zero handle.
        /// </summary>
        [Register("onAdComplete", "(Lcom/dalvabex/common/DalvaBexReward;)V", "GetOnAdComplete_Lcom_dalvabex_common_DalvaBexReward_Handler")]
        public virtual unsafe void OnAdComplete(DalvaBexReward dalvaBexReward)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(dalvaBexReward == null ? IntPtr.Zero : dalvaBexReward.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("onAdComplete.(Lcom/dalvabex/common/DalvaBexReward;)V", this, __args);
            }
            finally
            {
                // This keeps dalvaBexReward's handle valid for the whole Java call.
                System.GC.KeepAlive(dalvaBexReward);
            }
        }

        static Delegate GetOnAdDismissedHandler()
        {
            if (cb_onAdDismissed == null)
                cb_onAdDismissed = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_OnAdDismissed));
            return cb_onAdDismissed;
        }

        /// <summary>
        /// Java entry point for onAdDismissed; it dispatches to the managed virtual method.
        /// </summary>
        static void n_OnAdDismissed(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Object.GetObject<AdAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnAdDismissed();
        }

        /// <summary>
        /// Default body forwards to the Java onAdDismissed.
        /// </summary>
        [Register("onAdDismissed", "()V", "GetOnAdDismissedHandler")]
        public virtual unsafe void OnAdDismissed()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod("onAdDismissed.()V", this, null);
        }

        static Delegate GetOnAdExpandedHandler()
        {
            if (cb_onAdExpanded == null)
                cb_onAdExpanded = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_OnAdExpanded));
            return cb_onAdExpanded;
        }

        static void n_OnAdExpanded(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Object.GetObject<AdAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnAdExpanded();
        }

        /// <summary>
        /// Default body forwards to the Java onAdExpanded.
        /// </summary>
        [Register("onAdExpanded", "()V", "GetOnAdExpandedHandler")]
        public virtual unsafe void OnAdExpanded()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod("onAdExpanded.()V", this, null);
        }

        static Delegate GetOnAdFailed_Lcom_dalvabex_mobileads_DalvaBexErrorCode_Handler()
        {
            if (cb_onAdFailed_Lcom_dalvabex_mobileads_DalvaBexErrorCode_ == null)
                cb_onAdFailed_Lcom_dalvabex_mobileads_DalvaBexErrorCode_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_OnAdFailed_Lcom_dalvabex_mobileads_DalvaBexErrorCode_));
            return cb_onAdFailed_Lcom_dalvabex_mobileads_DalvaBexErrorCode_;
        }

        /// <summary>
        /// Wraps the borrowed error code reference without taking ownership, then calls the managed
        /// OnAdFailed.
        /// </summary>
        static void n_OnAdFailed_Lcom_dalvabex_mobileads_DalvaBexErrorCode_(IntPtr jnienv, IntPtr native__this, IntPtr native_errorCode)
        {
            var __this = Object.GetObject<AdAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var errorCode = Object.GetObject<DalvaBexErrorCode>(native_errorCode, JniHandleOwnership.DoNotTransfer);
            __this.OnAdFailed(errorCode);
        }

        /// <summary>
        /// Forwards the error code to the Java onAdFailed. The finally block keeps the managed
        /// wrapper alive until Java returns.
        /// </summary>
        [Register("onAdFailed", "(Lcom/dalvabex/mobileads/DalvaBexErrorCode;)V", "GetOnAdFailed_Lcom_dalvabex_mobileads_DalvaBexErrorCode_Handler")]
        public virtual unsafe void OnAdFailed(DalvaBexErrorCode errorCode)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(errorCode == null ? IntPtr.Zero : errorCode.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("onAdFailed.(Lcom/dalvabex/mobileads/DalvaBexErrorCode;)V", this, __args);
            }
            finally
            {
                System.GC.KeepAlive(errorCode);
            }
        }

        static Delegate GetOnAdImpressionHandler()
        {
            if (cb_onAdImpression == null)
                cb_onAdImpression = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_OnAdImpression));
            return cb_onAdImpression;
        }

        static void n_OnAdImpression(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Object.GetObject<AdAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnAdImpression();
        }

        /// <summary>
        /// Default body forwards to the Java onAdImpression.
        /// </summary>
        [Register("onAdImpression", "()V", "GetOnAdImpressionHandler")]
        public virtual unsafe void OnAdImpression()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod("onAdImpression.()V", this, null);
        }

        static Delegate GetOnAdLoadFailed_Lcom_dalvabex_mobileads_DalvaBexErrorCode_Handler()
        {
            if (cb_onAdLoadFailed_Lcom_dalvabex_mobileads_DalvaBexErrorCode_ == null)
                cb_onAdLoadFailed_Lcom_dalvabex_mobileads_DalvaBexErrorCode_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_OnAdLoadFailed_Lcom_dalvabex_mobileads_DalvaBexErrorCode_));
            return cb_onAdLoadFailed_Lcom_dalvabex_mobileads_DalvaBexErrorCode_;
        }

        /// <summary>
        /// Java entry point for load failures; it wraps the borrowed error code and calls the
        /// managed OnAdLoadFailed.
        /// </summary>
        static void n_OnAdLoadFailed_Lcom_dalvabex_mobileads_DalvaBexErrorCode_(IntPtr jnienv, IntPtr native__this, IntPtr native_errorCode)
        {
            var __this = Object.GetObject<AdAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var errorCode = Object.GetObject<DalvaBexErrorCode>(native_errorCode, JniHandleOwnership.DoNotTransfer);
            __this.OnAdLoadFailed(errorCode);
        }

        /// <summary>
        /// Forwards to the Java onAdLoadFailed. This is the adapter's own listener callback,
        /// separate from the AdLoadFailed event below, which is raised through the installed
        /// load-listener implementor.
        /// </summary>
        [Register("onAdLoadFailed", "(Lcom/dalvabex/mobileads/DalvaBexErrorCode;)V", "GetOnAdLoadFailed_Lcom_dalvabex_mobileads_DalvaBexErrorCode_Handler")]
        public virtual unsafe void OnAdLoadFailed(DalvaBexErrorCode errorCode)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(errorCode == null ? IntPtr.Zero : errorCode.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("onAdLoadFailed.(Lcom/dalvabex/mobileads/DalvaBexErrorCode;)V", this, __args);
            }
            finally
            {
                System.GC.KeepAlive(errorCode);
            }
        }

        static Delegate GetOnAdLoadedHandler()
        {
            if (cb_onAdLoaded == null)
                cb_onAdLoaded = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_OnAdLoaded));
            return cb_onAdLoaded;
        }

        static void n_OnAdLoaded(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Object.GetObject<AdAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnAdLoaded();
        }

        /// <summary>
        /// Default body forwards to the Java onAdLoaded.
        /// </summary>
        [Register("onAdLoaded", "()V", "GetOnAdLoadedHandler")]
        public virtual unsafe void OnAdLoaded()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod("onAdLoaded.()V", this, null);
        }

        static Delegate GetOnAdPauseAutoRefreshHandler()
        {
            if (cb_onAdPauseAutoRefresh == null)
                cb_onAdPauseAutoRefresh = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_OnAdPauseAutoRefresh));
            return cb_onAdPauseAutoRefresh;
        }

        static void n_OnAdPauseAutoRefresh(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Object.GetObject<AdAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnAdPauseAutoRefresh();
        }

        /// <summary>
        /// Default body forwards to the Java onAdPauseAutoRefresh.
        /// </summary>
        [Register("onAdPauseAutoRefresh", "()V", "GetOnAdPauseAutoRefreshHandler")]
        public virtual unsafe void OnAdPauseAutoRefresh()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod("onAdPauseAutoRefresh.()V", this, null);
        }

        static Delegate GetOnAdResumeAutoRefreshHandler()
        {
            if (cb_onAdResumeAutoRefresh == null)
                cb_onAdResumeAutoRefresh = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_OnAdResumeAutoRefresh));
            return cb_onAdResumeAutoRefresh;
        }

        static void n_OnAdResumeAutoRefresh(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Object.GetObject<AdAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnAdResumeAutoRefresh();
        }

        /// <summary>
        /// Default body forwards to the Java onAdResumeAutoRefresh.
        /// </summary>
        [Register("onAdResumeAutoRefresh", "()V", "GetOnAdResumeAutoRefreshHandler")]
        public virtual unsafe void OnAdResumeAutoRefresh()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod("onAdResumeAutoRefresh.()V", this, null);
        }

        static Delegate GetOnAdShownHandler()
        {
            if (cb_onAdShown == null)
                cb_onAdShown = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_OnAdShown));
            return cb_onAdShown;
        }

        static void n_OnAdShown(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Object.GetObject<AdAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnAdShown();
        }

        /// <summary>
        /// Default body forwards to the Java onAdShown.
        /// </summary>
        [Register("onAdShown", "()V", "GetOnAdShownHandler")]
        public virtual unsafe void OnAdShown()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod("onAdShown.()V", this, null);
        }

        static Delegate GetSetInteractionListener_Lcom_dalvabex_mobileads_AdLifecycleListener_InteractionListener_Handler()
        {
            if (cb_setInteractionListener_Lcom_dalvabex_mobileads_AdLifecycleListener_InteractionListener_ == null)
                cb_setInteractionListener_Lcom_dalvabex_mobileads_AdLifecycleListener_InteractionListener_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetInteractionListener_Lcom_dalvabex_mobileads_AdLifecycleListener_InteractionListener_));
            return cb_setInteractionListener_Lcom_dalvabex_mobileads_AdLifecycleListener_InteractionListener_;
        }

        /// <summary>
        /// Java-side calls to setInteractionListener come through here, so a managed override also
        /// sees listeners set by Java code.
        /// </summary>
        static void n_SetInteractionListener_Lcom_dalvabex_mobileads_AdLifecycleListener_InteractionListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_interactionListener)
        {
            var __this = Object.GetObject<AdAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var interactionListener = Object.GetObject<IAdLifecycleListenerInteractionListener>(native_interactionListener, JniHandleOwnership.DoNotTransfer);
            __this.SetInteractionListener(interactionListener);
        }

        /// <summary>
        /// Protected virtual; by default it hands the listener to the Java setter, and null clears
        /// it.
        /// </summary>
        [Register("setInteractionListener", "(Lcom/dalvabex/mobileads/AdLifecycleListener$InteractionListener;)V", "GetSetInteractionListener_Lcom_dalvabex_mobileads_AdLifecycleListener_InteractionListener_Handler")]
        protected virtual unsafe void SetInteractionListener(IAdLifecycleListenerInteractionListener interactionListener)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(interactionListener == null ? IntPtr.Zero : ((Object)interactionListener).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setInteractionListener.(Lcom/dalvabex/mobileads/AdLifecycleListener$InteractionListener;)V", this, __args);
            }
            finally
            {
                System.GC.KeepAlive(interactionListener);
            }
        }

        static Delegate GetSetLoadListener_Lcom_dalvabex_mobileads_AdLifecycleListener_LoadListener_Handler()
        {
            if (cb_setLoadListener_Lcom_dalvabex_mobileads_AdLifecycleListener_LoadListener_ == null)
                cb_setLoadListener_Lcom_dalvabex_mobileads_AdLifecycleListener_LoadListener_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetLoadListener_Lcom_dalvabex_mobileads_AdLifecycleListener_LoadListener_));
            return cb_setLoadListener_Lcom_dalvabex_mobileads_AdLifecycleListener_LoadListener_;
        }

        /// <summary>
        /// Java-side calls to setLoadListener reach the managed method, so an override sees them.
        /// </summary>
        static void n_SetLoadListener_Lcom_dalvabex_mobileads_AdLifecycleListener_LoadListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_loadListener)
        {
            var __this = Object.GetObject<AdAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var loadListener = Object.GetObject<IAdLifecycleListenerLoadListener>(native_loadListener, JniHandleOwnership.DoNotTransfer);
            __this.SetLoadListener(loadListener);
        }

        /// <summary>
        /// Used by both events below to install and clear the shared implementor. An override that
        /// does not call base stops the events from reaching the Java object.
        /// </summary>
        [Register("setLoadListener", "(Lcom/dalvabex/mobileads/AdLifecycleListener$LoadListener;)V", "GetSetLoadListener_Lcom_dalvabex_mobileads_AdLifecycleListener_LoadListener_Handler")]
        protected virtual unsafe void SetLoadListener(IAdLifecycleListenerLoadListener loadListener)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(loadListener == null ? IntPtr.Zero : ((Object)loadListener).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setLoadListener.(Lcom/dalvabex/mobileads/AdLifecycleListener$LoadListener;)V", this, __args);
            }
            finally
            {
                System.GC.KeepAlive(loadListener);
            }
        }

        /// <summary>
        /// Adding a handler takes the shared implementor, or creates one and installs it through
        /// SetLoadListener when none is alive. It then attaches the handler to the implementor's
        /// load-failed delegate.
        /// </summary>
        public event EventHandler<AdLoadFailedEventArgs> AdLoadFailed
        {
            add
            {
                EventHelper.AddEventHandler<IAdLifecycleListenerLoadListener, IAdLifecycleListenerLoadListenerImplementor>(
                    ref weak_implementor_SetLoadListener,
                    __CreateIAdLifecycleListenerLoadListenerImplementor,
                    SetLoadListener,
                    __h => __h.OnAdLoadFailedHandler += value);
            }
            // Removing detaches the handler. Once the implementor reports itself empty,
            // SetLoadListener(null) clears the Java listener, and a later add creates a new
            // implementor.
            remove
            {
                EventHelper.RemoveEventHandler<IAdLifecycleListenerLoadListener, IAdLifecycleListenerLoadListenerImplementor>(
                    ref weak_implementor_SetLoadListener,
                    IAdLifecycleListenerLoadListenerImplementor.__IsEmpty,
                    __v => SetLoadListener(null),
                    __h => __h.OnAdLoadFailedHandler -= value);
            }
        }

        /// <summary>
        /// Uses the same weak reference and implementor as AdLoadFailed, so subscribing to both
        /// installs a single Java listener.
        /// </summary>
        public event EventHandler AdLoaded
        {
            add
            {
                EventHelper.AddEventHandler<IAdLifecycleListenerLoadListener, IAdLifecycleListenerLoadListenerImplementor>(
                    ref weak_implementor_SetLoadListener,
                    __CreateIAdLifecycleListenerLoadListenerImplementor,
                    SetLoadListener,
                    __h => __h.OnAdLoadedHandler += value);
            }
            remove
            {
                EventHelper.RemoveEventHandler<IAdLifecycleListenerLoadListener, IAdLifecycleListenerLoadListenerImplementor>(
                    ref weak_implementor_SetLoadListener,
                    IAdLifecycleListenerLoadListenerImplementor.__IsEmpty,
                    __v => SetLoadListener(null),
                    __h => __h.OnAdLoadedHandler -= value);
            }
        }

        /// <summary>
        /// Factory given to the event helper; it is called only when no live implementor is held,
        /// and it passes this adapter to the new implementor.
        /// </summary>
        IAdLifecycleListenerLoadListenerImplementor __CreateIAdLifecycleListenerLoadListenerImplementor()
        {
            return new IAdLifecycleListenerLoadListenerImplementor(this);
        }

        /// <summary>
        /// Nested Java exception type with its own peer setup, mirroring the outer class.
        /// </summary>
        [Register("com/dalvabex/mobileads/AdAdapter$BaseAdNotFoundException", DoNotGenerateAcw = true)]
        public class BaseAdNotFoundException : Java.Lang.Exception
        {
            /// <summary>
            /// This member table is separate from the outer class's and is keyed to the nested Java
            /// class name.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers("com/dalvabex/mobileads/AdAdapter$BaseAdNotFoundException", typeof(BaseAdNotFoundException));

            internal static IntPtr class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            public override JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            protected override IntPtr ThresholdClass
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            protected override System.Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Wraps an existing Java exception object without running a Java constructor.
            /// </summary>
            protected BaseAdNotFoundException(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// Creates a Java exception that wraps another Java exception, which is passed as its
            /// only constructor argument.
            /// </summary>
            [Register(".ctor", "(Ljava/lang/Exception;)V", "")]
            public unsafe BaseAdNotFoundException(Java.Lang.Exception exception) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                const string __id = "(Ljava/lang/Exception;)V";
                // Returns early when a Java object is already bound, for the same reason as in the
                // outer constructor.
                if (Handle != IntPtr.Zero)
                    return;
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    // A null inner exception is passed to the Java constructor as null.
                    __args[0] = new JniArgumentValue(exception == null ? IntPtr.Zero : exception.Handle);
                    var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
                    SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
                }
                finally
                {
                    // Keeps the wrapped exception reachable until the Java constructor has
                    // returned.
                    System.GC.KeepAlive(exception);
                }
            }
        }
    }
}
