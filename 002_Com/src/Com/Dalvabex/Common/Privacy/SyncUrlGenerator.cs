/*
 * Exposes a Java class to managed code. Each public method packs its arguments into JNI values,
 * calls the matching Java method through the shared _members table, and wraps the returned Java
 * reference back into a managed object. The With* methods each take one value and return a
 * SyncUrlGenerator, so calls can be chained before GenerateUrlString builds the final string for a
 * host name. For every virtual method, a static n_ callback and a lazily cached delegate let Java
 * call back into managed code, so a managed subclass override is reached from Java as well. Java
 * local references created for arguments are deleted in finally blocks, and managed wrappers that
 * are passed in are kept alive until the call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalvabex.Common.Privacy {
	/// <summary>
	/// Ties this type to the Java class name. DoNotGenerateAcw means no Java wrapper class is
	/// produced for this type itself, because the Java class already exists.
	/// </summary>
	[global::Android.Runtime.Register ("com/dalvabex/common/privacy/SyncUrlGenerator", DoNotGenerateAcw=true)]
	public class SyncUrlGenerator : global::DalvaBex.Common.BaseUrlGenerator {
		/// <summary>
		/// One table per type that caches the Java class handle and the method IDs, looked up by
		/// JNI name and signature. Every property and call below goes through it, so the class name
		/// here must match the one in the Register attribute.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalvabex/common/privacy/SyncUrlGenerator", typeof (SyncUrlGenerator));

		/// <summary>
		/// Hides the base class's class_ref and supplies this Java class's own JNI handle, resolved
		/// through _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lets the Java.Interop machinery find this type's member table, so calls resolve methods
		/// against this Java class and not a base class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives the base Java.Lang.Object the Java class handle that marks this binding's
		/// boundary; it is paired with ThresholdType below.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type registered for the Java class, which is SyncUrlGenerator itself rather
		/// than any subclass the instance may belong to.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. transfer says whether
		/// this wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected SyncUrlGenerator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Maps this constructor to the Java constructor that takes a Context and a String, in that
		/// order.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
		public unsafe SyncUrlGenerator (global::Android.Content.Context? context, string? currentConsentStatus) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base was given IntPtr.Zero, so a handle is already set only if the runtime has
			// bound this instance to an existing Java object; in that case no second Java object
			// is created.
			if (Handle != IntPtr.Zero)
				return;

			// Copies the managed string into a new Java string held as a local reference, which
			// the finally block deletes whether or not construction succeeds.
			global::System.IntPtr native_currentConsentStatus = global::Android.Runtime.JNIEnv.NewString (currentConsentStatus);
			try {
				// The argument array lives on the stack and is valid only during this call. Its
				// order must match the signature string: Context first, String second.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null context reaches Java as a null reference.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_currentConsentStatus);
				// Passing GetType() means that when this is a managed subclass, the Java object
				// created has that subclass's Java type and not the bound class; the result is a
				// local reference.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Ljava/lang/String;)V", this.GetType (), __args);
				// Takes over the local reference and binds this wrapper before
				// FinishCreateInstance, which for a managed subclass is where the Java constructor
				// runs, so callbacks made during that constructor can already find this instance.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Ljava/lang/String;)V", this, __args);
			} finally {
				// Releases the temporary Java string on both success and failure.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_currentConsentStatus);
				// Keeps context reachable until this point, so the collector cannot finalize it
				// and drop its Java reference while Java is still using the handle taken from it.
				GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Exposes the Java constant CONSENT_IFA_KEY under a managed name. Because this is a C#
		/// const, its value is copied into callers at compile time, so a changed value reaches them
		/// only after they are rebuilt.
		/// </summary>
		[global::Android.Runtime.Register ("CONSENT_IFA_KEY")]
		protected const string ConsentIfaKey = "consent_ifa";

		/// <summary>
		/// Caches the delegate through which Java calls the managed GenerateUrlString. It stays
		/// null until the handler getter first runs.
		/// </summary>
		static Delegate? cb_generateUrlString_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of GenerateUrlString. The runtime calls it when it
		/// registers native callbacks for a managed subclass that overrides the method; the
		/// delegate is built on the first call and reused after that.
		/// </summary>
		static Delegate GetGenerateUrlString_Ljava_lang_String_Handler ()
		{
			if (cb_generateUrlString_Ljava_lang_String_ is null)
				cb_generateUrlString_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GenerateUrlString_Ljava_lang_String_);
			return cb_generateUrlString_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for Java calling generateUrlString on an object that has a managed peer. It
		/// finds the managed object, converts the host name, and calls the virtual
		/// GenerateUrlString, so a managed override is the code that runs.
		/// </summary>
		static IntPtr n_GenerateUrlString_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_serverHostname)
		{
			// DoNotTransfer, because the Java caller still owns the reference to this object.
			var __this = global::Java.Lang.Object.GetObject<Com.Dalvabex.Common.Privacy.SyncUrlGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? serverHostname = Android.Runtime.JNIEnv.GetString (native_serverHostname, JniHandleOwnership.DoNotTransfer);
			// The managed result becomes a new Java string, returned as a local reference that the
			// JNI caller then owns.
			IntPtr __ret = JNIEnv.NewString (__this.GenerateUrlString (serverHostname));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds this override to the Java method by name and signature, and names the handler
		/// getter used for callbacks.
		/// </summary>
		[global::Android.Runtime.Register ("generateUrlString", "(Ljava/lang/String;)Ljava/lang/String;", "GetGenerateUrlString_Ljava_lang_String_Handler")]
		public override unsafe string? GenerateUrlString (string? serverHostname)
		{
			// The host name is marshalled into a temporary Java string that the finally block
			// deletes.
			IntPtr native_serverHostname = JNIEnv.NewString (serverHostname);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_serverHostname);
				// Looks up the method by its name-plus-signature key. Java.Interop calls it
				// virtually when this object's type is the bound type, and non-virtually on the
				// bound class otherwise, so a managed override that calls the base implementation
				// does not loop back into itself.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("generateUrlString.(Ljava/lang/String;)Ljava/lang/String;", this, __args);
				// TransferLocalRef makes the conversion release the returned local reference once
				// the text has been copied into a managed string.
				return Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_serverHostname);
			}
		}

		/// <summary>
		/// Delegate cache for Java callbacks into WithAdUnitId, filled on first request by the
		/// getter below.
		/// </summary>
		static Delegate? cb_withAdUnitId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWithAdUnitId_Ljava_lang_String_Handler ()
		{
			if (cb_withAdUnitId_Ljava_lang_String_ is null)
				cb_withAdUnitId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithAdUnitId_Ljava_lang_String_);
			return cb_withAdUnitId_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-side entry for withAdUnitId. The id is copied into a managed string, WithAdUnitId
		/// runs virtually, and the returned wrapper goes back as a new local reference, or as a
		/// null reference when the result is null.
		/// </summary>
		static IntPtr n_WithAdUnitId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_adUnitId)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Dalvabex.Common.Privacy.SyncUrlGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? adUnitId = Android.Runtime.JNIEnv.GetString (native_adUnitId, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithAdUnitId (adUnitId));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Chaining setter that returns whatever object the Java method returns, wrapped. If Java
		/// returns an object that already has a managed peer, GetObject may hand back that existing
		/// wrapper instead of creating a new one.
		/// </summary>
		[global::Android.Runtime.Register ("withAdUnitId", "(Ljava/lang/String;)Lcom/dalvabex/common/privacy/SyncUrlGenerator;", "GetWithAdUnitId_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Dalvabex.Common.Privacy.SyncUrlGenerator? WithAdUnitId (string? adUnitId)
		{
			// Temporary Java string, released in the finally block.
			IntPtr native_adUnitId = JNIEnv.NewString (adUnitId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_adUnitId);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("withAdUnitId.(Ljava/lang/String;)Lcom/dalvabex/common/privacy/SyncUrlGenerator;", this, __args);
				// TransferLocalRef lets the wrapper lookup take over and release the returned
				// local reference.
				return global::Java.Lang.Object.GetObject<Com.Dalvabex.Common.Privacy.SyncUrlGenerator>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_adUnitId);
			}
		}

		/// <summary>
		/// Lazily built delegate for Java calls into WithCachedVendorListIabHash.
		/// </summary>
		static Delegate? cb_withCachedVendorListIabHash_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWithCachedVendorListIabHash_Ljava_lang_String_Handler ()
		{
			if (cb_withCachedVendorListIabHash_Ljava_lang_String_ is null)
				cb_withCachedVendorListIabHash_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithCachedVendorListIabHash_Ljava_lang_String_);
			return cb_withCachedVendorListIabHash_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback path: wraps the Java this without taking ownership, copies the hash string, and
		/// returns the managed result as a fresh local reference.
		/// </summary>
		static IntPtr n_WithCachedVendorListIabHash_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cachedVendorListIabHash)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Dalvabex.Common.Privacy.SyncUrlGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? cachedVendorListIabHash = Android.Runtime.JNIEnv.GetString (native_cachedVendorListIabHash, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithCachedVendorListIabHash (cachedVendorListIabHash));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same pattern as WithAdUnitId: one string in, a wrapped SyncUrlGenerator out, with the
		/// string passed through unchanged.
		/// </summary>
		[global::Android.Runtime.Register ("withCachedVendorListIabHash", "(Ljava/lang/String;)Lcom/dalvabex/common/privacy/SyncUrlGenerator;", "GetWithCachedVendorListIabHash_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Dalvabex.Common.Privacy.SyncUrlGenerator? WithCachedVendorListIabHash (string? cachedVendorListIabHash)
		{
			IntPtr native_cachedVendorListIabHash = JNIEnv.NewString (cachedVendorListIabHash);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_cachedVendorListIabHash);
				// Dispatched by the same virtual or non-virtual rule as GenerateUrlString, using
				// this method's own signature key.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("withCachedVendorListIabHash.(Ljava/lang/String;)Lcom/dalvabex/common/privacy/SyncUrlGenerator;", this, __args);
				return global::Java.Lang.Object.GetObject<Com.Dalvabex.Common.Privacy.SyncUrlGenerator>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_cachedVendorListIabHash);
			}
		}

		/// <summary>
		/// Delegate cache for Java callbacks into WithConsentChangeReason.
		/// </summary>
		static Delegate? cb_withConsentChangeReason_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWithConsentChangeReason_Ljava_lang_String_Handler ()
		{
			if (cb_withConsentChangeReason_Ljava_lang_String_ is null)
				cb_withConsentChangeReason_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithConsentChangeReason_Ljava_lang_String_);
			return cb_withConsentChangeReason_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java reason string with DoNotTransfer, since the caller keeps its
		/// reference, then calls the managed method, which a subclass may override.
		/// </summary>
		static IntPtr n_WithConsentChangeReason_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_consentChangeReason)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Dalvabex.Common.Privacy.SyncUrlGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? consentChangeReason = Android.Runtime.JNIEnv.GetString (native_consentChangeReason, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithConsentChangeReason (consentChangeReason));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes the reason string to Java and wraps the object Java returns for chaining.
		/// </summary>
		[global::Android.Runtime.Register ("withConsentChangeReason", "(Ljava/lang/String;)Lcom/dalvabex/common/privacy/SyncUrlGenerator;", "GetWithConsentChangeReason_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Dalvabex.Common.Privacy.SyncUrlGenerator? WithConsentChangeReason (string? consentChangeReason)
		{
			// Released in the finally block even if the Java call throws.
			IntPtr native_consentChangeReason = JNIEnv.NewString (consentChangeReason);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_consentChangeReason);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("withConsentChangeReason.(Ljava/lang/String;)Lcom/dalvabex/common/privacy/SyncUrlGenerator;", this, __args);
				return global::Java.Lang.Object.GetObject<Com.Dalvabex.Common.Privacy.SyncUrlGenerator>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_consentChangeReason);
			}
		}

		/// <summary>
		/// Delegate cache for Java callbacks into WithConsentedIfa.
		/// </summary>
		static Delegate? cb_withConsentedIfa_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWithConsentedIfa_Ljava_lang_String_Handler ()
		{
			if (cb_withConsentedIfa_Ljava_lang_String_ is null)
				cb_withConsentedIfa_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithConsentedIfa_Ljava_lang_String_);
			return cb_withConsentedIfa_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed bridge for withConsentedIfa. Arguments are borrowed, not owned, and only
		/// the returned handle is newly created.
		/// </summary>
		static IntPtr n_WithConsentedIfa_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_consentedIfa)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Dalvabex.Common.Privacy.SyncUrlGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? consentedIfa = Android.Runtime.JNIEnv.GetString (native_consentedIfa, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithConsentedIfa (consentedIfa));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards the string to the Java method of the same name and returns its result as a
		/// managed wrapper.
		/// </summary>
		[global::Android.Runtime.Register ("withConsentedIfa", "(Ljava/lang/String;)Lcom/dalvabex/common/privacy/SyncUrlGenerator;", "GetWithConsentedIfa_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Dalvabex.Common.Privacy.SyncUrlGenerator? WithConsentedIfa (string? consentedIfa)
		{
			IntPtr native_consentedIfa = JNIEnv.NewString (consentedIfa);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_consentedIfa);
				// The signature key must match the Register attribute exactly, or the method
				// lookup fails.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("withConsentedIfa.(Ljava/lang/String;)Lcom/dalvabex/common/privacy/SyncUrlGenerator;", this, __args);
				return global::Java.Lang.Object.GetObject<Com.Dalvabex.Common.Privacy.SyncUrlGenerator>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_consentedIfa);
			}
		}

		/// <summary>
		/// Delegate cache for Java callbacks into WithConsentedPrivacyPolicyVersion.
		/// </summary>
		static Delegate? cb_withConsentedPrivacyPolicyVersion_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWithConsentedPrivacyPolicyVersion_Ljava_lang_String_Handler ()
		{
			if (cb_withConsentedPrivacyPolicyVersion_Ljava_lang_String_ is null)
				cb_withConsentedPrivacyPolicyVersion_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithConsentedPrivacyPolicyVersion_Ljava_lang_String_);
			return cb_withConsentedPrivacyPolicyVersion_Ljava_lang_String_;
		}

		/// <summary>
		/// Bridges a Java call into the virtual managed method; the version is handled as an opaque
		/// string, not parsed.
		/// </summary>
		static IntPtr n_WithConsentedPrivacyPolicyVersion_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_consentedPrivacyPolicyVersion)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Dalvabex.Common.Privacy.SyncUrlGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? consentedPrivacyPolicyVersion = Android.Runtime.JNIEnv.GetString (native_consentedPrivacyPolicyVersion, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithConsentedPrivacyPolicyVersion (consentedPrivacyPolicyVersion));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends the version string to Java unchanged and wraps the returned object.
		/// </summary>
		[global::Android.Runtime.Register ("withConsentedPrivacyPolicyVersion", "(Ljava/lang/String;)Lcom/dalvabex/common/privacy/SyncUrlGenerator;", "GetWithConsentedPrivacyPolicyVersion_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Dalvabex.Common.Privacy.SyncUrlGenerator? WithConsentedPrivacyPolicyVersion (string? consentedPrivacyPolicyVersion)
		{
			// Local reference to the temporary Java copy of the version; the finally block frees
			// it.
			IntPtr native_consentedPrivacyPolicyVersion = JNIEnv.NewString (consentedPrivacyPolicyVersion);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_consentedPrivacyPolicyVersion);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("withConsentedPrivacyPolicyVersion.(Ljava/lang/String;)Lcom/dalvabex/common/privacy/SyncUrlGenerator;", this, __args);
				return global::Java.Lang.Object.GetObject<Com.Dalvabex.Common.Privacy.SyncUrlGenerator>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_consentedPrivacyPolicyVersion);
			}
		}

		/// <summary>
		/// Delegate cache for Java callbacks into WithConsentedVendorListVersion.
		/// </summary>
		static Delegate? cb_withConsentedVendorListVersion_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWithConsentedVendorListVersion_Ljava_lang_String_Handler ()
		{
			if (cb_withConsentedVendorListVersion_Ljava_lang_String_ is null)
				cb_withConsentedVendorListVersion_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithConsentedVendorListVersion_Ljava_lang_String_);
			return cb_withConsentedVendorListVersion_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback entry: borrows the Java references, runs the managed method, and hands Java a
		/// new local reference to the result.
		/// </summary>
		static IntPtr n_WithConsentedVendorListVersion_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_consentedVendorListVersion)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Dalvabex.Common.Privacy.SyncUrlGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? consentedVendorListVersion = Android.Runtime.JNIEnv.GetString (native_consentedVendorListVersion, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithConsentedVendorListVersion (consentedVendorListVersion));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards the vendor list version string to Java and returns the wrapped result for
		/// chaining.
		/// </summary>
		[global::Android.Runtime.Register ("withConsentedVendorListVersion", "(Ljava/lang/String;)Lcom/dalvabex/common/privacy/SyncUrlGenerator;", "GetWithConsentedVendorListVersion_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Dalvabex.Common.Privacy.SyncUrlGenerator? WithConsentedVendorListVersion (string? consentedVendorListVersion)
		{
			IntPtr native_consentedVendorListVersion = JNIEnv.NewString (consentedVendorListVersion);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_consentedVendorListVersion);
				// Goes through _members like every other call here, so the method ID is looked up
				// once and reused.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("withConsentedVendorListVersion.(Ljava/lang/String;)Lcom/dalvabex/common/privacy/SyncUrlGenerator;", this, __args);
				return global::Java.Lang.Object.GetObject<Com.Dalvabex.Common.Privacy.SyncUrlGenerator>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_consentedVendorListVersion);
			}
		}

		/// <summary>
		/// Delegate cache for Java callbacks into WithExtras.
		/// </summary>
		static Delegate? cb_withExtras_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWithExtras_Ljava_lang_String_Handler ()
		{
			if (cb_withExtras_Ljava_lang_String_ is null)
				cb_withExtras_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithExtras_Ljava_lang_String_);
			return cb_withExtras_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-side entry for withExtras; the extras arrive as a single string and are passed on
		/// unchanged.
		/// </summary>
		static IntPtr n_WithExtras_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_extras)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Dalvabex.Common.Privacy.SyncUrlGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? extras = Android.Runtime.JNIEnv.GetString (native_extras, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithExtras (extras));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Hands the extras string to Java as is; this wrapper does no parsing or merging.
		/// </summary>
		[global::Android.Runtime.Register ("withExtras", "(Ljava/lang/String;)Lcom/dalvabex/common/privacy/SyncUrlGenerator;", "GetWithExtras_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Dalvabex.Common.Privacy.SyncUrlGenerator? WithExtras (string? extras)
		{
			IntPtr native_extras = JNIEnv.NewString (extras);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_extras);
				// Uses the same wrap-and-return steps as the other With* methods.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("withExtras.(Ljava/lang/String;)Lcom/dalvabex/common/privacy/SyncUrlGenerator;", this, __args);
				return global::Java.Lang.Object.GetObject<Com.Dalvabex.Common.Privacy.SyncUrlGenerator>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_extras);
			}
		}

		/// <summary>
		/// Delegate cache for WithForceGdprApplies. Its getter uses the PPZ_L delegate shape
		/// because the argument is a primitive boolean, not a reference.
		/// </summary>
		static Delegate? cb_withForceGdprApplies_Z;
#pragma warning disable 0169
		static Delegate GetWithForceGdprApplies_ZHandler ()
		{
			if (cb_withForceGdprApplies_Z is null)
				cb_withForceGdprApplies_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_WithForceGdprApplies_Z);
			return cb_withForceGdprApplies_Z;
		}

		/// <summary>
		/// The flag arrives as a plain JNI boolean, so only the Java this needs to be mapped to its
		/// managed peer.
		/// </summary>
		static IntPtr n_WithForceGdprApplies_Z (IntPtr jnienv, IntPtr native__this, bool forceGdprApplies)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Dalvabex.Common.Privacy.SyncUrlGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.WithForceGdprApplies (forceGdprApplies));
		}
#pragma warning restore 0169

		/// <summary>
		/// Takes a primitive bool, so this flag is always true or false and can never be null,
		/// unlike the boxed Boolean setters below.
		/// </summary>
		[global::Android.Runtime.Register ("withForceGdprApplies", "(Z)Lcom/dalvabex/common/privacy/SyncUrlGenerator;", "GetWithForceGdprApplies_ZHandler")]
		public virtual unsafe global::Com.Dalvabex.Common.Privacy.SyncUrlGenerator? WithForceGdprApplies (bool forceGdprApplies)
		{
			// No Java reference is created for a primitive argument, so there is nothing to
			// release and the finally block is empty.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (forceGdprApplies);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("withForceGdprApplies.(Z)Lcom/dalvabex/common/privacy/SyncUrlGenerator;", this, __args);
				return global::Java.Lang.Object.GetObject<Com.Dalvabex.Common.Privacy.SyncUrlGenerator>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for Java callbacks into WithForceGdprAppliesChanged.
		/// </summary>
		static Delegate? cb_withForceGdprAppliesChanged_Ljava_lang_Boolean_;
#pragma warning disable 0169
		static Delegate GetWithForceGdprAppliesChanged_Ljava_lang_Boolean_Handler ()
		{
			if (cb_withForceGdprAppliesChanged_Ljava_lang_Boolean_ is null)
				cb_withForceGdprAppliesChanged_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithForceGdprAppliesChanged_Ljava_lang_Boolean_);
			return cb_withForceGdprAppliesChanged_Ljava_lang_Boolean_;
		}

		/// <summary>
		/// The Java Boolean argument is wrapped without taking ownership. The ! only silences the
		/// nullability check, so a Java null still arrives as a null argument.
		/// </summary>
		static IntPtr n_WithForceGdprAppliesChanged_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_forceGdprAppliesChanged)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Dalvabex.Common.Privacy.SyncUrlGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var forceGdprAppliesChanged = global::Java.Lang.Object.GetObject<Java.Lang.Boolean> (native_forceGdprAppliesChanged, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithForceGdprAppliesChanged (forceGdprAppliesChanged!));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Takes a boxed Java Boolean, so three states can be passed: true, false, or null.
		/// </summary>
		[global::Android.Runtime.Register ("withForceGdprAppliesChanged", "(Ljava/lang/Boolean;)Lcom/dalvabex/common/privacy/SyncUrlGenerator;", "GetWithForceGdprAppliesChanged_Ljava_lang_Boolean_Handler")]
		public virtual unsafe global::Com.Dalvabex.Common.Privacy.SyncUrlGenerator? WithForceGdprAppliesChanged (global::Java.Lang.Boolean? forceGdprAppliesChanged)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null argument becomes a Java null; otherwise the existing Java object's handle
				// is passed, and no new reference is created.
				__args [0] = new JniArgumentValue ((forceGdprAppliesChanged == null) ? IntPtr.Zero : ((global::Java.Lang.Object) forceGdprAppliesChanged).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("withForceGdprAppliesChanged.(Ljava/lang/Boolean;)Lcom/dalvabex/common/privacy/SyncUrlGenerator;", this, __args);
				return global::Java.Lang.Object.GetObject<Com.Dalvabex.Common.Privacy.SyncUrlGenerator>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the managed Boolean alive until the call ends, so its Java object is not
				// released while its handle is in use; no local reference needs deleting.
				GC.KeepAlive (forceGdprAppliesChanged);
			}
		}

		/// <summary>
		/// Delegate cache for Java callbacks into WithGdprApplies.
		/// </summary>
		static Delegate? cb_withGdprApplies_Ljava_lang_Boolean_;
#pragma warning disable 0169
		static Delegate GetWithGdprApplies_Ljava_lang_Boolean_Handler ()
		{
			if (cb_withGdprApplies_Ljava_lang_Boolean_ is null)
				cb_withGdprApplies_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithGdprApplies_Ljava_lang_Boolean_);
			return cb_withGdprApplies_Ljava_lang_Boolean_;
		}

		/// <summary>
		/// Same Boolean handling as the forceGdprAppliesChanged callback: the argument is borrowed,
		/// and a Java null is passed on as null.
		/// </summary>
		static IntPtr n_WithGdprApplies_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_gdprApplies)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Dalvabex.Common.Privacy.SyncUrlGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var gdprApplies = global::Java.Lang.Object.GetObject<Java.Lang.Boolean> (native_gdprApplies, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithGdprApplies (gdprApplies!));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Another three-state setter that passes null through to Java rather than treating it as
		/// false.
		/// </summary>
		[global::Android.Runtime.Register ("withGdprApplies", "(Ljava/lang/Boolean;)Lcom/dalvabex/common/privacy/SyncUrlGenerator;", "GetWithGdprApplies_Ljava_lang_Boolean_Handler")]
		public virtual unsafe global::Com.Dalvabex.Common.Privacy.SyncUrlGenerator? WithGdprApplies (global::Java.Lang.Boolean? gdprApplies)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Uses the argument's existing handle directly, or IntPtr.Zero for null.
				__args [0] = new JniArgumentValue ((gdprApplies == null) ? IntPtr.Zero : ((global::Java.Lang.Object) gdprApplies).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("withGdprApplies.(Ljava/lang/Boolean;)Lcom/dalvabex/common/privacy/SyncUrlGenerator;", this, __args);
				return global::Java.Lang.Object.GetObject<Com.Dalvabex.Common.Privacy.SyncUrlGenerator>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Guards the argument against collection until the Java call returns.
				GC.KeepAlive (gdprApplies);
			}
		}

		/// <summary>
		/// Delegate cache for Java callbacks into WithLastChangedMs.
		/// </summary>
		static Delegate? cb_withLastChangedMs_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWithLastChangedMs_Ljava_lang_String_Handler ()
		{
			if (cb_withLastChangedMs_Ljava_lang_String_ is null)
				cb_withLastChangedMs_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithLastChangedMs_Ljava_lang_String_);
			return cb_withLastChangedMs_Ljava_lang_String_;
		}

		/// <summary>
		/// The value travels as a string, not a number, so no numeric conversion happens on either
		/// side.
		/// </summary>
		static IntPtr n_WithLastChangedMs_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_lastChangedMs)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Dalvabex.Common.Privacy.SyncUrlGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? lastChangedMs = Android.Runtime.JNIEnv.GetString (native_lastChangedMs, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithLastChangedMs (lastChangedMs));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes the string to Java unchanged and returns the wrapped result for chaining.
		/// </summary>
		[global::Android.Runtime.Register ("withLastChangedMs", "(Ljava/lang/String;)Lcom/dalvabex/common/privacy/SyncUrlGenerator;", "GetWithLastChangedMs_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Dalvabex.Common.Privacy.SyncUrlGenerator? WithLastChangedMs (string? lastChangedMs)
		{
			// Temporary Java string for the argument, deleted in the finally block.
			IntPtr native_lastChangedMs = JNIEnv.NewString (lastChangedMs);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_lastChangedMs);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("withLastChangedMs.(Ljava/lang/String;)Lcom/dalvabex/common/privacy/SyncUrlGenerator;", this, __args);
				return global::Java.Lang.Object.GetObject<Com.Dalvabex.Common.Privacy.SyncUrlGenerator>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_lastChangedMs);
			}
		}

		/// <summary>
		/// Delegate cache for Java callbacks into WithLastConsentStatus.
		/// </summary>
		static Delegate? cb_withLastConsentStatus_Lcom_dalvabex_common_privacy_ConsentStatus_;
#pragma warning disable 0169
		static Delegate GetWithLastConsentStatus_Lcom_dalvabex_common_privacy_ConsentStatus_Handler ()
		{
			if (cb_withLastConsentStatus_Lcom_dalvabex_common_privacy_ConsentStatus_ is null)
				cb_withLastConsentStatus_Lcom_dalvabex_common_privacy_ConsentStatus_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithLastConsentStatus_Lcom_dalvabex_common_privacy_ConsentStatus_);
			return cb_withLastConsentStatus_Lcom_dalvabex_common_privacy_ConsentStatus_;
		}

		/// <summary>
		/// Wraps both the Java this and the ConsentStatus argument as borrowed references before
		/// calling the virtual managed method.
		/// </summary>
		static IntPtr n_WithLastConsentStatus_Lcom_dalvabex_common_privacy_ConsentStatus_ (IntPtr jnienv, IntPtr native__this, IntPtr native_lastConsentStatus)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Dalvabex.Common.Privacy.SyncUrlGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var lastConsentStatus = global::Java.Lang.Object.GetObject<Com.Dalvabex.Common.Privacy.ConsentStatus> (native_lastConsentStatus, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithLastConsentStatus (lastConsentStatus!));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Takes a ConsentStatus wrapper and passes its Java object straight through, with no
		/// string conversion.
		/// </summary>
		[global::Android.Runtime.Register ("withLastConsentStatus", "(Lcom/dalvabex/common/privacy/ConsentStatus;)Lcom/dalvabex/common/privacy/SyncUrlGenerator;", "GetWithLastConsentStatus_Lcom_dalvabex_common_privacy_ConsentStatus_Handler")]
		public virtual unsafe global::Com.Dalvabex.Common.Privacy.SyncUrlGenerator? WithLastConsentStatus (global::Com.Dalvabex.Common.Privacy.ConsentStatus? lastConsentStatus)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null status becomes a Java null; otherwise the wrapper's own handle is used.
				__args [0] = new JniArgumentValue ((lastConsentStatus == null) ? IntPtr.Zero : ((global::Java.Lang.Object) lastConsentStatus).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("withLastConsentStatus.(Lcom/dalvabex/common/privacy/ConsentStatus;)Lcom/dalvabex/common/privacy/SyncUrlGenerator;", this, __args);
				return global::Java.Lang.Object.GetObject<Com.Dalvabex.Common.Privacy.SyncUrlGenerator>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the ConsentStatus wrapper reachable for the whole Java call.
				GC.KeepAlive (lastConsentStatus);
			}
		}

	}
}
