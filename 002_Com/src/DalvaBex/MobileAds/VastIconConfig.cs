/*
 * Binds a Java icon-configuration class so managed code can build it, read its width, height,
 * timing, resource and tracker lists, and forward click and impression handling to it. Each
 * managed member calls the matching Java method through the shared `_members` table, using a JNI
 * name-and-signature string. Each `n_` callback and its cached delegate handle the opposite
 * direction: Java calls into managed code through a virtual member, so a managed subclass override
 * runs. Temporary JNI references created for arguments are released in `finally` blocks after each
 * call. A nested `Companion` type wraps the Java companion object.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Android.Content;
using System.Collections.Generic;

namespace DalvaBex.MobileAds
{
    /// <summary>
    /// `DoNotGenerateAcw` maps this type onto the existing Java class named here, so no new Java
    /// wrapper class is emitted for it.
    /// </summary>
    [Register("com/dalvabex/mobileads/VastIconConfig", DoNotGenerateAcw = true)]
    public class VastIconConfig : Java.Lang.Object, Java.IO.ISerializable
    {
        /// <summary>
        /// JNI class handle for the bound Java class, taken from the shared `_members` table rather
        /// than looked up again.
        /// </summary>
        internal static nint class_ref 
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Every instance call below resolves its Java method through this member table, which is
        /// keyed by the JNI class name given in `_members`.
        /// </summary>
        public override Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Together with `ThresholdType`, tells the runtime which Java class and managed type this
        /// binding stands for, so virtual calls on subclasses can be dispatched correctly.
        /// </summary>
        protected override nint ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used by the runtime to wrap a Java object that already exists; `transfer` says whether
        /// this wrapper takes ownership of `javaReference` or leaves it with the caller.
        /// </summary>
        protected VastIconConfig(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// One static table shared by all instances; the `"name.signature"` strings used below must
        /// match the Java class exactly, or the method lookup fails at call time.
        /// </summary>
        static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/dalvabex/mobileads/VastIconConfig", typeof (VastIconConfig));

        /// <summary>
        /// Builds the Java object. Arguments are marshalled in the exact order of the JNI
        /// signature: two ints, two boxed Integers, the resource, a List, a String and a second
        /// List.
        /// </summary>
        [Register (".ctor", "(IILjava/lang/Integer;Ljava/lang/Integer;Lcom/dalvabex/mobileads/VastResource;Ljava/util/List;Ljava/lang/String;Ljava/util/List;)V", "")]
        public unsafe VastIconConfig (int width, int height, global::Java.Lang.Integer offsetMS, global::Java.Lang.Integer durationMS, global::DalvaBex.MobileAds.VastResource vastResource, global::System.Collections.Generic.IList<global::DalvaBex.MobileAds.VastTracker> clickTrackingUris, string clickThroughUri, global::System.Collections.Generic.IList<global::DalvaBex.MobileAds.VastTracker> viewTrackingUris) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle is already set when construction started from the Java side and the runtime
            // is only creating the managed peer, so a second Java object must not be created.
            if (Handle != IntPtr.Zero)
                return;

            // The managed lists and string are turned into local JNI references here, before the
            // `try`, so that the `finally` block can always delete them.
            IntPtr native_clickTrackingUris = JavaList<global::DalvaBex.MobileAds.VastTracker>.ToLocalJniHandle (clickTrackingUris);
            IntPtr native_clickThroughUri = JNIEnv.NewString (clickThroughUri);
            IntPtr native_viewTrackingUris = JavaList<global::DalvaBex.MobileAds.VastTracker>.ToLocalJniHandle (viewTrackingUris);

            try {
                // Eight slots, one per signature parameter; an index here that does not match the
                // signature order would pass values to the wrong Java parameters.
                JniArgumentValue* __args = stackalloc JniArgumentValue [8];
                __args [0] = new JniArgumentValue (width);
                __args [1] = new JniArgumentValue (height);
                // A null boxed value, resource or context is passed to Java as a null reference
                // (`IntPtr.Zero`) rather than causing an error on the managed side.
                __args [2] = new JniArgumentValue ((offsetMS == null) ? IntPtr.Zero : ((global::Java.Lang.Object) offsetMS).Handle);
                __args [3] = new JniArgumentValue ((durationMS == null) ? IntPtr.Zero : ((global::Java.Lang.Object) durationMS).Handle);
                __args [4] = new JniArgumentValue ((vastResource == null) ? IntPtr.Zero : ((global::Java.Lang.Object) vastResource).Handle);
                __args [5] = new JniArgumentValue (native_clickTrackingUris);
                __args [6] = new JniArgumentValue (native_clickThroughUri);
                __args [7] = new JniArgumentValue (native_viewTrackingUris);
                // Creates the Java instance for the runtime type of `this`, which may be a managed
                // subclass, and returns its local reference.
                var __r = _members.InstanceMethods.StartCreateInstance ("(IILjava/lang/Integer;Ljava/lang/Integer;Lcom/dalvabex/mobileads/VastResource;Ljava/util/List;Ljava/lang/String;Ljava/util/List;)V", this.GetType (), __args);
                // Binds the new Java object to this wrapper before the Java constructor finishes,
                // so any callback made during construction can find the managed peer.
                // `TransferLocalRef` hands the local reference over to this wrapper.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                // Completes construction with the same signature and arguments that were passed to
                // `StartCreateInstance`.
                _members.InstanceMethods.FinishCreateInstance ("(IILjava/lang/Integer;Ljava/lang/Integer;Lcom/dalvabex/mobileads/VastResource;Ljava/util/List;Ljava/lang/String;Ljava/util/List;)V", this, __args);
            } finally {
                // Local references are limited per JNI frame, so the temporary list and string
                // references are released whether or not construction threw.
                JNIEnv.DeleteLocalRef (native_clickTrackingUris);
                JNIEnv.DeleteLocalRef (native_clickThroughUri);
                JNIEnv.DeleteLocalRef (native_viewTrackingUris);
                // Keeps the argument wrappers reachable until the JNI call has returned, so their
                // Java handles cannot be released while the call is still using them.
                GC.KeepAlive (offsetMS);
                GC.KeepAlive (durationMS);
                GC.KeepAlive (vastResource);
                GC.KeepAlive (clickTrackingUris);
                GC.KeepAlive (viewTrackingUris);
            }
        }

        /// <summary>
        /// Cached marshalling delegate for the Java-to-managed getter callback, built on first
        /// request.
        /// </summary>
        static Delegate cb_getClickThroughUri;
#pragma warning disable 1591
        /// <summary>
        /// Entry point when Java calls `getClickThroughUri` on a managed subclass. `DoNotTransfer`
        /// is used because the incoming reference belongs to the JNI caller. The result is returned
        /// as a new local Java string.
        /// </summary>
        static IntPtr n_GetClickThroughUri (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::DalvaBex.MobileAds.VastIconConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewString (__this.ClickThroughUri);
        }
#pragma warning restore 1591

        /// <summary>
        /// Named in the `Register` attribute below; the runtime calls it when registering native
        /// methods, and it reuses the cached delegate after its first call.
        /// </summary>
        static Delegate GetGetClickThroughUriHandler ()
        {
            if (cb_getClickThroughUri == null)
                cb_getClickThroughUri = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetClickThroughUri);
            return cb_getClickThroughUri;
        }

        /// <summary>
        /// Calls the Java getter virtually. `TransferLocalRef` makes `GetString` consume and
        /// release the returned local reference after converting it to a managed string.
        /// </summary>
        public virtual unsafe string ClickThroughUri {
            // Metadata.xml XPath method reference: path="/package[@name='com.dalvabex.mobileads']/class[@name='VastIconConfig']/method[@name='getClickThroughUri' and count(parameter)=0]"
            [Register ("getClickThroughUri", "()Ljava/lang/String;", "GetGetClickThroughUriHandler")]
            get {
                const string __id = "getClickThroughUri.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
 
            }
        }

        /// <summary>
        /// Cached delegate for the click-tracking list callback.
        /// </summary>
        static Delegate cb_getClickTrackingUris;
#pragma warning disable 1591
        /// <summary>
        /// Converts the managed list returned by the override back into a local `java.util.List`
        /// reference for the Java caller.
        /// </summary>
        static IntPtr n_GetClickTrackingUris (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::DalvaBex.MobileAds.VastIconConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JavaList<global::DalvaBex.MobileAds.VastTracker>.ToLocalJniHandle (__this.ClickTrackingUris);
        }
#pragma warning restore 1591

        static Delegate GetGetClickTrackingUrisHandler ()
        {
            if (cb_getClickTrackingUris == null)
                cb_getClickTrackingUris = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetClickTrackingUris);
            return cb_getClickTrackingUris;
        }

        /// <summary>
        /// Wraps the returned Java list handle as a managed `IList` of trackers, taking ownership
        /// of the local reference.
        /// </summary>
        public virtual unsafe global::System.Collections.Generic.IList<global::DalvaBex.MobileAds.VastTracker> ClickTrackingUris {
            // Metadata.xml XPath method reference: path="/package[@name='com.dalvabex.mobileads']/class[@name='VastIconConfig']/method[@name='getClickTrackingUris' and count(parameter)=0]"
            [Register ("getClickTrackingUris", "()Ljava/util/List;", "GetGetClickTrackingUrisHandler")]
            get {
                const string __id = "getClickTrackingUris.()Ljava/util/List;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JavaList<global::DalvaBex.MobileAds.VastTracker>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
 
            }
        }

        /// <summary>
        /// Cached delegate for the duration callback.
        /// </summary>
        static Delegate cb_getDurationMS;
#pragma warning disable 1591
        static IntPtr n_GetDurationMS (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::DalvaBex.MobileAds.VastIconConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Returns the override's boxed Integer to Java as a new local reference.
            return JNIEnv.ToLocalJniHandle (__this.DurationMS);
        }
#pragma warning restore 1591

        static Delegate GetGetDurationMSHandler ()
        {
            if (cb_getDurationMS == null)
                cb_getDurationMS = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDurationMS);
            return cb_getDurationMS;
        }

        /// <summary>
        /// The boxed `Integer` type lets this value come back as a Java object reference rather
        /// than a primitive.
        /// </summary>
        public virtual unsafe global::Java.Lang.Integer DurationMS {
            // Metadata.xml XPath method reference: path="/package[@name='com.dalvabex.mobileads']/class[@name='VastIconConfig']/method[@name='getDurationMS' and count(parameter)=0]"
            [Register ("getDurationMS", "()Ljava/lang/Integer;", "GetGetDurationMSHandler")]
            get {
                const string __id = "getDurationMS.()Ljava/lang/Integer;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
 
            }
        }

        static Delegate cb_getHeight;
#pragma warning disable 1591
        /// <summary>
        /// Primitive return: the int passes straight back to Java with no reference to manage.
        /// </summary>
        static int n_GetHeight (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::DalvaBex.MobileAds.VastIconConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.Height;
        }
#pragma warning restore 1591

        static Delegate GetGetHeightHandler ()
        {
            if (cb_getHeight == null)
                cb_getHeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetHeight);
            return cb_getHeight;
        }

        /// <summary>
        /// Primitive getter; no reference cleanup is needed, which is why the `finally` block is
        /// empty.
        /// </summary>
        public virtual unsafe int Height {
            // Metadata.xml XPath method reference: path="/package[@name='com.dalvabex.mobileads']/class[@name='VastIconConfig']/method[@name='getHeight' and count(parameter)=0]"
            [Register ("getHeight", "()I", "GetGetHeightHandler")]
            get {
                const string __id = "getHeight.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
 
            }
        }

        static Delegate cb_getOffsetMS;
#pragma warning disable 1591
        /// <summary>
        /// Passes the managed override's int result back to Java unchanged.
        /// </summary>
        static int n_GetOffsetMS (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::DalvaBex.MobileAds.VastIconConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.OffsetMS;
        }
#pragma warning restore 1591

        static Delegate GetGetOffsetMSHandler ()
        {
            if (cb_getOffsetMS == null)
                cb_getOffsetMS = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetOffsetMS);
            return cb_getOffsetMS;
        }

        /// <summary>
        /// Reads through the Java method `getOffsetMS` with the primitive signature `()I`.
        /// </summary>
        public virtual unsafe int OffsetMS {
            // Metadata.xml XPath method reference: path="/package[@name='com.dalvabex.mobileads']/class[@name='VastIconConfig']/method[@name='getOffsetMS' and count(parameter)=0]"
            [Register ("getOffsetMS", "()I", "GetGetOffsetMSHandler")]
            get {
                const string __id = "getOffsetMS.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
 
            }
        }

        /// <summary>
        /// Cached delegate for the resource callback.
        /// </summary>
        static Delegate cb_getVastResource;
#pragma warning disable 1591
        static IntPtr n_GetVastResource (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::DalvaBex.MobileAds.VastIconConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Hands the resource object from the override to Java as a new local reference.
            return JNIEnv.ToLocalJniHandle (__this.VastResource);
        }
#pragma warning restore 1591

        static Delegate GetGetVastResourceHandler ()
        {
            if (cb_getVastResource == null)
                cb_getVastResource = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetVastResource);
            return cb_getVastResource;
        }

        /// <summary>
        /// Returns the managed wrapper for the Java resource, taking ownership of the returned
        /// local reference.
        /// </summary>
        public virtual unsafe global::DalvaBex.MobileAds.VastResource VastResource {
            // Metadata.xml XPath method reference: path="/package[@name='com.dalvabex.mobileads']/class[@name='VastIconConfig']/method[@name='getVastResource' and count(parameter)=0]"
            [Register ("getVastResource", "()Lcom/dalvabex/mobileads/VastResource;", "GetGetVastResourceHandler")]
            get {
                const string __id = "getVastResource.()Lcom/dalvabex/mobileads/VastResource;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::DalvaBex.MobileAds.VastResource> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
 
            }
        }

        /// <summary>
        /// Cached delegate for the view-tracking list callback.
        /// </summary>
        static Delegate cb_getViewTrackingUris;
#pragma warning disable 1591
        static IntPtr n_GetViewTrackingUris (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::DalvaBex.MobileAds.VastIconConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Same list conversion as the click-tracking callback, applied to `ViewTrackingUris`.
            return JavaList<global::DalvaBex.MobileAds.VastTracker>.ToLocalJniHandle (__this.ViewTrackingUris);
        }
#pragma warning restore 1591

        static Delegate GetGetViewTrackingUrisHandler ()
        {
            if (cb_getViewTrackingUris == null)
                cb_getViewTrackingUris = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetViewTrackingUris);
            return cb_getViewTrackingUris;
        }

        /// <summary>
        /// Wraps the view-tracking list returned by Java, in the same way as `ClickTrackingUris`.
        /// </summary>
        public virtual unsafe global::System.Collections.Generic.IList<global::DalvaBex.MobileAds.VastTracker> ViewTrackingUris {
            // Metadata.xml XPath method reference: path="/package[@name='com.dalvabex.mobileads']/class[@name='VastIconConfig']/method[@name='getViewTrackingUris' and count(parameter)=0]"
            [Register ("getViewTrackingUris", "()Ljava/util/List;", "GetGetViewTrackingUrisHandler")]
            get {
                const string __id = "getViewTrackingUris.()Ljava/util/List;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JavaList<global::DalvaBex.MobileAds.VastTracker>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
 
            }
        }

        static Delegate cb_getWidth;
#pragma warning disable 1591
        static int n_GetWidth (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::DalvaBex.MobileAds.VastIconConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.Width;
        }
#pragma warning restore 1591

        static Delegate GetGetWidthHandler ()
        {
            if (cb_getWidth == null)
                cb_getWidth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetWidth);
            return cb_getWidth;
        }

        /// <summary>
        /// Primitive getter; it mirrors `Height` and reads the value constructed from `width`.
        /// </summary>
        public virtual unsafe int Width {
            // Metadata.xml XPath method reference: path="/package[@name='com.dalvabex.mobileads']/class[@name='VastIconConfig']/method[@name='getWidth' and count(parameter)=0]"
            [Register ("getWidth", "()I", "GetGetWidthHandler")]
            get {
                const string __id = "getWidth.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
 
            }
        }

        /// <summary>
        /// Delegate field for the click callback; the long name encodes the JNI parameter types so
        /// that overloads cannot collide.
        /// </summary>
        static Delegate cb_handleClick_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 1591
        /// <summary>
        /// Converts the context and both strings without taking ownership, because Java still owns
        /// these references, then dispatches through the virtual `HandleClick` so a subclass
        /// override runs.
        /// </summary>
        static void n_HandleClick_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_webViewClickThroughUri, IntPtr native_dspCreativeId)
        {
            var __this = global::Java.Lang.Object.GetObject<global::DalvaBex.MobileAds.VastIconConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer)!;
            var webViewClickThroughUri = JNIEnv.GetString (native_webViewClickThroughUri, JniHandleOwnership.DoNotTransfer);
            var dspCreativeId = JNIEnv.GetString (native_dspCreativeId, JniHandleOwnership.DoNotTransfer);
            __this.HandleClick (context, webViewClickThroughUri, dspCreativeId);
        }
#pragma warning restore 1591

        /// <summary>
        /// Handler named in the `Register` attribute on `HandleClick`, resolved by the runtime when
        /// native methods are registered.
        /// </summary>
        static Delegate GetHandleClick_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Handler ()
        {
            if (cb_handleClick_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_handleClick_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_HandleClick_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_);
            return cb_handleClick_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_;
        }

        [global::Android.Runtime.Register ("handleClick", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)V", "GetHandleClick_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Handler")]
        public virtual unsafe void HandleClick (global::Android.Content.Context context, string webViewClickThroughUri, string dspCreativeId)
        {
            // Both strings become local Java strings before the `try`, so the `finally` block can
            // always delete them.
            IntPtr native_webViewClickThroughUri = JNIEnv.NewString (webViewClickThroughUri);
            IntPtr native_dspCreativeId = JNIEnv.NewString (dspCreativeId);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                // Argument order follows `(Context, String, String)`; a null context is sent to
                // Java as a null reference.
                __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                __args [1] = new JniArgumentValue (native_webViewClickThroughUri);
                __args [2] = new JniArgumentValue (native_dspCreativeId);
                // Virtual invocation, so Java-side overrides of `handleClick` are honoured.
                _members.InstanceMethods.InvokeVirtualVoidMethod ("handleClick.(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_webViewClickThroughUri);
                JNIEnv.DeleteLocalRef (native_dspCreativeId);
                // Keeps `context` alive until the Java call returns; it is not a temporary
                // reference, so it is not deleted here.
                GC.KeepAlive (context);
            }
        }

        /// <summary>
        /// Delegate field for the impression callback, cached after first creation.
        /// </summary>
        static Delegate cb_handleImpression_Landroid_content_Context_ILjava_lang_String_;
#pragma warning disable 1591
        /// <summary>
        /// The `int` play-head arrives as a primitive and needs no conversion; only the context and
        /// the asset string are wrapped.
        /// </summary>
        static void n_HandleImpression_Landroid_content_Context_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, int contentPlayHead, IntPtr native_assetUri)
        {
            var __this = global::Java.Lang.Object.GetObject<global::DalvaBex.MobileAds.VastIconConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer)!;
            var assetUri = JNIEnv.GetString (native_assetUri, JniHandleOwnership.DoNotTransfer);
            __this.HandleImpression (context, contentPlayHead, assetUri);
        }
#pragma warning restore 1591

        /// <summary>
        /// Runtime-registration handler for `handleImpression`.
        /// </summary>
        static Delegate GetHandleImpression_Landroid_content_Context_ILjava_lang_String_Handler ()
        {
            if (cb_handleImpression_Landroid_content_Context_ILjava_lang_String_ == null)
                cb_handleImpression_Landroid_content_Context_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_HandleImpression_Landroid_content_Context_ILjava_lang_String_);
            return cb_handleImpression_Landroid_content_Context_ILjava_lang_String_;
        }

        [global::Android.Runtime.Register ("handleImpression", "(Landroid/content/Context;ILjava/lang/String;)V", "GetHandleImpression_Landroid_content_Context_ILjava_lang_String_Handler")]
        public virtual unsafe void HandleImpression (global::Android.Content.Context context, int contentPlayHead, string assetUri)
        {
            // Only `assetUri` needs a temporary local reference in this call.
            IntPtr native_assetUri = JNIEnv.NewString (assetUri);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                // Passed by value as a JNI int in the middle slot, matching `(Context, int,
                // String)`.
                __args [1] = new JniArgumentValue (contentPlayHead);
                __args [2] = new JniArgumentValue (native_assetUri);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("handleImpression.(Landroid/content/Context;ILjava/lang/String;)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_assetUri);
                // As in `HandleClick`, the context wrapper is kept reachable until the call
                // returns rather than being released.
                GC.KeepAlive (context);
            }
        }

        /// <summary>
        /// The Companion class.
        /// </summary>
        [Register ("com/dalvabex/mobileads/VastIconConfig$Companion", DoNotGenerateAcw=true)]
        public sealed class Companion : Java.Lang.Object
        {
            /// <summary>
            /// JNI class handle for the nested `$Companion` Java class, which has its own member
            /// table separate from the outer type's table.
            /// </summary>
            internal static IntPtr class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// Routes any future companion calls through the companion's own table, not the outer
            /// class's table.
            /// </summary>
            public override Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            /// <summary>
            /// Identify the companion's Java class and managed type to the runtime, as the outer
            /// class does for itself.
            /// </summary>
            protected override IntPtr ThresholdClass {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// The constructor is internal and only wraps an existing Java reference, so managed
            /// code obtains companion instances from Java and cannot create them.
            /// </summary>
            internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }

        /// <summary>
        /// Keyed by the `$`-separated JNI name, which is how nested Java classes are named.
        /// </summary>
        static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/dalvabex/mobileads/VastIconConfig$Companion", typeof (Companion));
        }
    }
}
