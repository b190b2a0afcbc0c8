/*
 * Binds a Java URL generator for a consent dialog, built on a bound base generator, so managed
 * code can call its Java methods and managed subclasses can override them. Each method has two
 * halves: the managed virtual marshals arguments to JNI and invokes the Java method through the
 * shared _members table, while a static n_ callback, obtained lazily through the handler named in
 * the Register attribute, converts Java arguments to managed values and dispatches to the managed
 * override. The with methods return a generator, so calls can be chained; string arguments become
 * Java local references that are freed in a finally block.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalvabex.Common.Privacy {
	[global::Android.Runtime.Register ("com/dalvabex/common/privacy/ConsentDialogUrlGenerator", DoNotGenerateAcw=true)]
	public class ConsentDialogUrlGenerator : global::DalvaBex.Common.BaseUrlGenerator {
		/// <summary>
		/// Cached connector delegate, built on first request and reused afterwards.
		/// </summary>
		static Delegate cb_generateUrlString_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGenerateUrlString_Ljava_lang_String_Handler ()
		{
			// Lazy creation without a lock: two threads may each build a delegate, but both wrap
			// the same static method, so whichever one is stored behaves the same.
			if (cb_generateUrlString_Ljava_lang_String_ == null)
				cb_generateUrlString_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GenerateUrlString_Ljava_lang_String_);
			return cb_generateUrlString_Ljava_lang_String_;
		}

		/// <summary>
		/// Entered from Java: looks up the managed peer for the Java object (a borrowed reference,
		/// so it is not released), copies the Java string into a managed string, calls the managed
		/// GenerateUrlString, and returns the result as a new Java string local reference.
		/// </summary>
		static IntPtr n_GenerateUrlString_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_serverHostname)
		{
			global::Com.Dalvabex.Common.Privacy.ConsentDialogUrlGenerator __this = global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Privacy.ConsentDialogUrlGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string serverHostname = JNIEnv.GetString (native_serverHostname, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.GenerateUrlString (serverHostname));
			return __ret;
		}
#pragma warning restore 0169

		[Register ("generateUrlString", "(Ljava/lang/String;)Ljava/lang/String;", "GetGenerateUrlString_Ljava_lang_String_Handler")]
		public override unsafe global::System.String GenerateUrlString (string serverHostname)
		{
			// Creates a Java string local reference for the argument; the finally block deletes it
			// so repeated calls do not fill the JNI local reference table, even when the Java call
			// throws.
			IntPtr native_serverHostname = JNIEnv.NewString (serverHostname);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_serverHostname);
				// The lookup key is the method name plus its JNI signature; if it does not match
				// the Java declaration, the lookup fails at run time.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("generateUrlString.(Ljava/lang/String;)Ljava/lang/String;", this, __args);
				// TransferLocalRef: the local reference to the returned Java string is released
				// once its characters are copied into the managed string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_serverHostname);
			}
		}

		static Delegate cb_withConsentedPrivacyPolicyVersion_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWithConsentedPrivacyPolicyVersion_Ljava_lang_String_Handler ()
		{
			if (cb_withConsentedPrivacyPolicyVersion_Ljava_lang_String_ == null)
				cb_withConsentedPrivacyPolicyVersion_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithConsentedPrivacyPolicyVersion_Ljava_lang_String_);
			return cb_withConsentedPrivacyPolicyVersion_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-side entry for withConsentedPrivacyPolicyVersion: wraps the Java receiver, copies
		/// the string, calls the managed virtual, and hands its result back to Java as a fresh
		/// local reference.
		/// </summary>
		static IntPtr n_WithConsentedPrivacyPolicyVersion_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_consentedPrivacyPolicyVersion)
		{
			global::Com.Dalvabex.Common.Privacy.ConsentDialogUrlGenerator __this = global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Privacy.ConsentDialogUrlGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string consentedPrivacyPolicyVersion = JNIEnv.GetString (native_consentedPrivacyPolicyVersion, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithConsentedPrivacyPolicyVersion (consentedPrivacyPolicyVersion));
			return __ret;
		}
#pragma warning restore 0169

		[Register ("withConsentedPrivacyPolicyVersion", "(Ljava/lang/String;)Lcom/dalvabex/common/privacy/ConsentDialogUrlGenerator;", "GetWithConsentedPrivacyPolicyVersion_Ljava_lang_String_Handler")]
		protected virtual unsafe global::Com.Dalvabex.Common.Privacy.ConsentDialogUrlGenerator WithConsentedPrivacyPolicyVersion (string consentedPrivacyPolicyVersion)
		{
			IntPtr native_consentedPrivacyPolicyVersion = JNIEnv.NewString (consentedPrivacyPolicyVersion);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_consentedPrivacyPolicyVersion);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("withConsentedPrivacyPolicyVersion.(Ljava/lang/String;)Lcom/dalvabex/common/privacy/ConsentDialogUrlGenerator;", this, __args);
				// Maps the returned Java reference to its managed peer, reusing one already
				// registered for that Java object, and takes ownership of the local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Privacy.ConsentDialogUrlGenerator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_consentedPrivacyPolicyVersion);
			}
		}

		static Delegate cb_withConsentedVendorListVersion_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWithConsentedVendorListVersion_Ljava_lang_String_Handler ()
		{
			if (cb_withConsentedVendorListVersion_Ljava_lang_String_ == null)
				cb_withConsentedVendorListVersion_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithConsentedVendorListVersion_Ljava_lang_String_);
			return cb_withConsentedVendorListVersion_Ljava_lang_String_;
		}

		/// <summary>
		/// Same path as the privacy policy callback, applied to the vendor list version.
		/// </summary>
		static IntPtr n_WithConsentedVendorListVersion_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_consentedVendorListVersion)
		{
			global::Com.Dalvabex.Common.Privacy.ConsentDialogUrlGenerator __this = global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Privacy.ConsentDialogUrlGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string consentedVendorListVersion = JNIEnv.GetString (native_consentedVendorListVersion, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithConsentedVendorListVersion (consentedVendorListVersion));
			return __ret;
		}
#pragma warning restore 0169

		[Register ("withConsentedVendorListVersion", "(Ljava/lang/String;)Lcom/dalvabex/common/privacy/ConsentDialogUrlGenerator;", "GetWithConsentedVendorListVersion_Ljava_lang_String_Handler")]
		protected virtual unsafe global::Com.Dalvabex.Common.Privacy.ConsentDialogUrlGenerator WithConsentedVendorListVersion (string consentedVendorListVersion)
		{
			// Same local reference lifetime as the other string arguments: created here, deleted
			// in finally.
			IntPtr native_consentedVendorListVersion = JNIEnv.NewString (consentedVendorListVersion);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_consentedVendorListVersion);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("withConsentedVendorListVersion.(Ljava/lang/String;)Lcom/dalvabex/common/privacy/ConsentDialogUrlGenerator;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Privacy.ConsentDialogUrlGenerator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_consentedVendorListVersion);
			}
		}

		static Delegate cb_withForceGdprApplies_Z;
#pragma warning disable 0169
		static Delegate GetWithForceGdprApplies_ZHandler ()
		{
			if (cb_withForceGdprApplies_Z == null)
				cb_withForceGdprApplies_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_WithForceGdprApplies_Z);
			return cb_withForceGdprApplies_Z;
		}

		/// <summary>
		/// The Java primitive boolean arrives as a managed bool, so no conversion or reference
		/// cleanup is needed before calling the managed override.
		/// </summary>
		static IntPtr n_WithForceGdprApplies_Z (IntPtr jnienv, IntPtr native__this, bool forceGdprApplies)
		{
			global::Com.Dalvabex.Common.Privacy.ConsentDialogUrlGenerator __this = global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Privacy.ConsentDialogUrlGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithForceGdprApplies (forceGdprApplies));
		}
#pragma warning restore 0169

		[Register ("withForceGdprApplies", "(Z)Lcom/dalvabex/common/privacy/ConsentDialogUrlGenerator;", "GetWithForceGdprApplies_ZHandler")]
		protected virtual unsafe global::Com.Dalvabex.Common.Privacy.ConsentDialogUrlGenerator WithForceGdprApplies (bool forceGdprApplies)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A primitive argument carries no JNI reference, which is why the finally block
				// has nothing to release.
				__args [0] = new JniArgumentValue (forceGdprApplies);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("withForceGdprApplies.(Z)Lcom/dalvabex/common/privacy/ConsentDialogUrlGenerator;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Privacy.ConsentDialogUrlGenerator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_withGdprApplies_Ljava_lang_Boolean_;
#pragma warning disable 0169
		static Delegate GetWithGdprApplies_Ljava_lang_Boolean_Handler ()
		{
			if (cb_withGdprApplies_Ljava_lang_Boolean_ == null)
				cb_withGdprApplies_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithGdprApplies_Ljava_lang_Boolean_);
			return cb_withGdprApplies_Ljava_lang_Boolean_;
		}

		static IntPtr n_WithGdprApplies_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_gdprApplies)
		{
			global::Com.Dalvabex.Common.Privacy.ConsentDialogUrlGenerator __this = global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Privacy.ConsentDialogUrlGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Unlike the primitive in WithForceGdprApplies, this value is a boxed Java Boolean
			// reference, so it is wrapped as an object without taking ownership of the reference.
			global::Java.Lang.Boolean gdprApplies = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_gdprApplies, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithGdprApplies (gdprApplies));
			return __ret;
		}
#pragma warning restore 0169

		[Register ("withGdprApplies", "(Ljava/lang/Boolean;)Lcom/dalvabex/common/privacy/ConsentDialogUrlGenerator;", "GetWithGdprApplies_Ljava_lang_Boolean_Handler")]
		protected virtual unsafe global::Com.Dalvabex.Common.Privacy.ConsentDialogUrlGenerator WithGdprApplies (global::Java.Lang.Boolean gdprApplies)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Boolean is passed to Java as a null reference (IntPtr.Zero), so the Java
				// method can receive an unset value as well as true or false.
				__args [0] = new JniArgumentValue (gdprApplies == null ? IntPtr.Zero : ((global::Java.Lang.Object) gdprApplies).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("withGdprApplies.(Ljava/lang/Boolean;)Lcom/dalvabex/common/privacy/ConsentDialogUrlGenerator;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Privacy.ConsentDialogUrlGenerator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the wrapper reachable until the Java call returns, so its Java reference
				// cannot be released by a finalizer while Java is still using it.
				GC.KeepAlive (gdprApplies);
			}
		}

		/// <summary>
		/// Hides the base class's class_ref with the cached handle of this Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Binds managed lookups to the Java class name given here; every method call in this class
		/// is resolved through this table.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/dalvabex/common/privacy/ConsentDialogUrlGenerator", typeof (ConsentDialogUrlGenerator));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, marks this class as the point where managed subclasses
		/// begin, which the binding runtime uses when it decides how to dispatch calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Called by the runtime to wrap an existing Java object; transfer decides whether the
		/// wrapper takes ownership of javaReference.
		/// </summary>
		protected ConsentDialogUrlGenerator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

	}
}
