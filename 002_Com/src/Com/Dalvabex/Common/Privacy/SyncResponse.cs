/*
 * Wraps a Java value object that carries a privacy-consent sync reply, plus its nested Builder, so
 * that managed code can read and set the object's fields through JNI. Each SyncResponse getter
 * looks up its Java method by name and signature in the shared static _members table, calls it on
 * the wrapped Java object, and converts the result into a managed string or bool. Builder works in
 * the other direction: its constructor creates the Java builder, each setter marshals one string
 * argument, and Build wraps the resulting Java SyncResponse. Paired static Get...Handler and n_...
 * methods form the reverse path, which lets Java call managed subclasses that override these
 * virtual members. Every local JNI reference made for an argument or a result is released within
 * the same call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalvabex.Common.Privacy {

	/// <summary>
	/// <para>public class SyncResponse extends <a href="/reference/java/lang/Object.html">Object</a></para><para><para><a href="/reference/com/dalvabex/common/privacy/ConsentStatusReasonCode.html">ConsentStatusReasonCode</a> </para><para>From source file :</para><para><a href="https://github.com/dalvabex/dalvabex-android-sdk/tree/c58f661a1e02dea57f88c543e01c0beef286ab5e/common/com/dalvabex/common/privacy/SyncResponse.java#L30">common/com/dalvabex/common/privacy/SyncResponse.java</a></para></para>
	/// </summary>
	[global::Android.Runtime.Register ("com/dalvabex/common/privacy/SyncResponse", DoNotGenerateAcw=true)]
	public class SyncResponse : global::Java.Lang.Object {

		/// <summary>
		/// Callback delegates for the virtual getters, one field per getter. Each field stays null
		/// until the runtime first asks the matching Get...Handler method for it. After that, the
		/// same delegate is reused for every later registration.
		/// </summary>
		static Delegate cb_getCallAgainAfterSecs;
		static Delegate cb_getConsentChangeReason;
		static Delegate cb_getCurrentPrivacyPolicyLink;
		static Delegate cb_getCurrentPrivacyPolicyVersion;
		static Delegate cb_getCurrentVendorListIabFormat;
		static Delegate cb_getCurrentVendorListIabHash;
		static Delegate cb_getCurrentVendorListLink;
		static Delegate cb_getCurrentVendorListVersion;
		/// <summary>
		/// The delegates from here down serve bool getters. Their n_ methods return the value
		/// directly, with no Java string to create or release.
		/// </summary>
		static Delegate cb_isForceExplicitNo;
		static Delegate cb_isForceGdprApplies;
		static Delegate cb_isGdprRegion;
		static Delegate cb_isInvalidateConsent;
		static Delegate cb_isReacquireConsent;
		static Delegate cb_isWhitelisted;

		/// <summary>
		/// Handle of the Java class object named in the Register attribute, read from the shared
		/// member table. The new modifier hides the inherited class_ref, so code in this assembly
		/// gets this class rather than the base one.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object machinery this type's member table. Without it, lookups
		/// made through the base class would resolve against the wrong Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class at which this binding's declared members stop. The runtime compares the
		/// instance's type against this point to choose between virtual and non-virtual calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass. An instance whose GetType differs from this is
		/// treated as a managed subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java SyncResponse that already exists, such as the one
		/// returned by Builder.Build. The transfer value states whether the wrapper takes over
		/// javaReference or leaves it with the caller. No public constructor is declared, so
		/// managed code gets instances from Java or through a subclass.
		/// </summary>
		protected SyncResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The runtime reaches this method through the connector name in the Register attribute
		/// when it registers a Java-callable subclass that overrides CallAgainAfterSecs. The
		/// _JniMarshal_PP_L cast fixes the native shape: environment and this pointers in, object
		/// reference out.
		/// </summary>
		static Delegate GetGetCallAgainAfterSecsHandler ()
		{
			// The delegate is created only on first request. CreateDelegate wraps
			// n_GetCallAgainAfterSecs so that a managed exception thrown inside it is raised in
			// Java instead of unwinding through native frames.
			if (cb_getCallAgainAfterSecs == null)
				cb_getCallAgainAfterSecs = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCallAgainAfterSecs);
			// Later calls return the cached delegate, so at most one wrapper is normally kept per
			// getter.
			return cb_getCallAgainAfterSecs;
		}

		/// <summary>
		/// Native entry point that Java calls when getCallAgainAfterSecs runs on a managed subclass
		/// instance.
		/// </summary>
		static IntPtr n_GetCallAgainAfterSecs (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer for the Java this, or creates one. DoNotTransfer is used
			// because the reference belongs to the JNI caller, and the wrapper must not delete it.
			global::Com.Dalvabex.Common.Privacy.SyncResponse __this = global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Privacy.SyncResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Dispatches through the virtual property, so a subclass override supplies the value.
			// The result is then copied into a new Java string and returned as a local reference.
			// A null result becomes IntPtr.Zero, which Java sees as null.
			return JNIEnv.NewString (__this.CallAgainAfterSecs);
		}

		/// <summary>
		/// <para>Returns the number of seconds that the SDK should call sync API again after showing consent dialog in order to make sure that new positive or negative consent reason is communicated to server. While the purpose of this is identical to that of the old header the old header has been completely deprecated.</para>
		/// </summary>
		/// <java-name>
		/// getCallAgainAfterSecs
		/// </java-name>
		public virtual unsafe string CallAgainAfterSecs {
			// Ties the getter to the Java method getCallAgainAfterSecs and its signature
			// ()Ljava/lang/String; (no arguments, String result). It also names the connector that
			// supplies the native callback.
			[Register ("getCallAgainAfterSecs", "()Ljava/lang/String;", "GetGetCallAgainAfterSecsHandler")]
			get {
				try {
					// The lookup key joins the method name and signature with a dot, and _members
					// caches the resolved method ID after the first use. null is passed because
					// the method takes no arguments. For a managed subclass instance the call is
					// made non-virtually against this class, so an override that reads base does
					// not loop back into itself.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getCallAgainAfterSecs.()Ljava/lang/String;", this, null);
					// TransferLocalRef makes GetString copy the Java string into a managed one and
					// then delete the local reference, so repeated reads do not fill the local
					// reference table. A Java null comes back as a managed null. The value stays
					// text: a caller wanting seconds must parse it, so "30" gives 30.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Same lazy creation as the handler above, here feeding cb_getConsentChangeReason. The
		/// runtime asks for it only when a managed override of ConsentChangeReason has to be
		/// reachable from Java.
		/// </summary>
		static Delegate GetGetConsentChangeReasonHandler ()
		{
			if (cb_getConsentChangeReason == null)
				cb_getConsentChangeReason = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetConsentChangeReason);
			return cb_getConsentChangeReason;
		}

		/// <summary>
		/// Called from Java with the same environment and this pointers as every other n_ getter in
		/// this class.
		/// </summary>
		static IntPtr n_GetConsentChangeReason (IntPtr jnienv, IntPtr native__this)
		{
			// The peer lookup does not take ownership of native__this. Java still holds that
			// reference when this method returns.
			global::Com.Dalvabex.Common.Privacy.SyncResponse __this = global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Privacy.SyncResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JNIEnv.NewString creates a fresh local reference. Java takes charge of it once the
			// native method returns.
			return JNIEnv.NewString (__this.ConsentChangeReason);
		}

		/// <summary>
		/// <para>The reason why SDK needs to call the sync API in order to communicate to dalvabex server that consent must be acquired, reacquired, or invalidated.</para>
		/// </summary>
		/// <java-name>
		/// getConsentChangeReason
		/// </java-name>
		public virtual unsafe string ConsentChangeReason {
			// The signature string must match the Java method exactly. A mismatch would only
			// surface at run time, when the method ID lookup fails.
			[Register ("getConsentChangeReason", "()Ljava/lang/String;", "GetGetConsentChangeReasonHandler")]
			get {
				try {
					// The key string repeats the Register signature. The two must change together,
					// or the lookup resolves nothing.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getConsentChangeReason.()Ljava/lang/String;", this, null);
					// The returned reference is released after the copy, so the caller only ever
					// holds a managed string.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Connector for CurrentPrivacyPolicyLink, following the same cache-on-first-call rule as
		/// the other getter handlers.
		/// </summary>
		static Delegate GetGetCurrentPrivacyPolicyLinkHandler ()
		{
			if (cb_getCurrentPrivacyPolicyLink == null)
				cb_getCurrentPrivacyPolicyLink = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCurrentPrivacyPolicyLink);
			return cb_getCurrentPrivacyPolicyLink;
		}

		/// <summary>
		/// Reverse-call entry for getCurrentPrivacyPolicyLink on a managed subclass.
		/// </summary>
		static IntPtr n_GetCurrentPrivacyPolicyLink (IntPtr jnienv, IntPtr native__this)
		{
			// Gets the existing managed wrapper when one is already registered for this Java
			// object. Otherwise a new wrapper is made using the protected constructor.
			global::Com.Dalvabex.Common.Privacy.SyncResponse __this = global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Privacy.SyncResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the property virtually and converts it back to a Java String. A null link
			// travels to Java as null.
			return JNIEnv.NewString (__this.CurrentPrivacyPolicyLink);
		}

		/// <summary>
		/// <para>Field of the JSON response of the Privacy Policy endpoint.</para>
		/// </summary>
		/// <java-name>
		/// getCurrentPrivacyPolicyLink
		/// </java-name>
		public virtual unsafe string CurrentPrivacyPolicyLink {
			// Binds the getter to getCurrentPrivacyPolicyLink with a no-argument, String-returning
			// signature.
			[Register ("getCurrentPrivacyPolicyLink", "()Ljava/lang/String;", "GetGetCurrentPrivacyPolicyLinkHandler")]
			get {
				try {
					// Calls into Java on the wrapped object. The result is a JNI local reference,
					// which must be released before returning.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getCurrentPrivacyPolicyLink.()Ljava/lang/String;", this, null);
					// Copies the link text and frees the local reference. No validation of the
					// text happens here.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Handler for CurrentPrivacyPolicyVersion, cached in its own delegate field.
		/// </summary>
		static Delegate GetGetCurrentPrivacyPolicyVersionHandler ()
		{
			if (cb_getCurrentPrivacyPolicyVersion == null)
				cb_getCurrentPrivacyPolicyVersion = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCurrentPrivacyPolicyVersion);
			return cb_getCurrentPrivacyPolicyVersion;
		}

		/// <summary>
		/// Java-to-managed entry for getCurrentPrivacyPolicyVersion.
		/// </summary>
		static IntPtr n_GetCurrentPrivacyPolicyVersion (IntPtr jnienv, IntPtr native__this)
		{
			// Recovers the managed SyncResponse behind the Java this without taking ownership of
			// the reference.
			global::Com.Dalvabex.Common.Privacy.SyncResponse __this = global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Privacy.SyncResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns whatever string the managed property produces, converted to a Java local
			// reference.
			return JNIEnv.NewString (__this.CurrentPrivacyPolicyVersion);
		}

		/// <summary>
		/// <para>Field of the JSON response of the Privacy Policy endpoint.</para>
		/// </summary>
		/// <java-name>
		/// getCurrentPrivacyPolicyVersion
		/// </java-name>
		public virtual unsafe string CurrentPrivacyPolicyVersion {
			// The version is carried as a String, not a number, per this signature.
			[Register ("getCurrentPrivacyPolicyVersion", "()Ljava/lang/String;", "GetGetCurrentPrivacyPolicyVersionHandler")]
			get {
				try {
					// Virtual call through the member table, resolved by name plus signature.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getCurrentPrivacyPolicyVersion.()Ljava/lang/String;", this, null);
					// Version text is copied into managed memory, and the JNI reference is dropped
					// at once.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Handler for CurrentVendorListIabFormat. Like the others, it is built once and reused.
		/// </summary>
		static Delegate GetGetCurrentVendorListIabFormatHandler ()
		{
			if (cb_getCurrentVendorListIabFormat == null)
				cb_getCurrentVendorListIabFormat = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCurrentVendorListIabFormat);
			return cb_getCurrentVendorListIabFormat;
		}

		/// <summary>
		/// Entry point for Java calls to getCurrentVendorListIabFormat on an overriding subclass.
		/// </summary>
		static IntPtr n_GetCurrentVendorListIabFormat (IntPtr jnienv, IntPtr native__this)
		{
			// Peer lookup with DoNotTransfer; the JNI frame keeps ownership.
			global::Com.Dalvabex.Common.Privacy.SyncResponse __this = global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Privacy.SyncResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed value becomes a new Java String for the caller.
			return JNIEnv.NewString (__this.CurrentVendorListIabFormat);
		}

		/// <summary>
		/// <para>Returns the version of the vendor list which the SDK is told to display consents for.</para>
		/// </summary>
		/// <java-name>
		/// getCurrentVendorListIabFormat
		/// </java-name>
		public virtual unsafe string CurrentVendorListIabFormat {
			// Registers the getter under getCurrentVendorListIabFormat with a String result.
			[Register ("getCurrentVendorListIabFormat", "()Ljava/lang/String;", "GetGetCurrentVendorListIabFormatHandler")]
			get {
				try {
					// Invokes the Java getter and receives a local reference to its String.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getCurrentVendorListIabFormat.()Ljava/lang/String;", this, null);
					// Converts and releases in one step. A missing value yields a managed null,
					// not an empty string.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Handler for CurrentVendorListIabHash, following the same null-check-then-create pattern.
		/// </summary>
		static Delegate GetGetCurrentVendorListIabHashHandler ()
		{
			if (cb_getCurrentVendorListIabHash == null)
				cb_getCurrentVendorListIabHash = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCurrentVendorListIabHash);
			return cb_getCurrentVendorListIabHash;
		}

		/// <summary>
		/// Reverse entry for getCurrentVendorListIabHash.
		/// </summary>
		static IntPtr n_GetCurrentVendorListIabHash (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed object that wraps the Java receiver.
			global::Com.Dalvabex.Common.Privacy.SyncResponse __this = global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Privacy.SyncResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Passes the hash text back to Java unchanged. No decoding or checking of the base64
			// content happens in either direction.
			return JNIEnv.NewString (__this.CurrentVendorListIabHash);
		}

		/// <summary>
		/// <para>Returns the hash of the vendor list. Hash is string and is in base64 encoding, 256-bit SHA digest in urlsafe base64. To be used in analytics to determine which and how many vendors where shown to the user.</para>
		/// </summary>
		/// <java-name>
		/// getCurrentVendorListIabHash
		/// </java-name>
		public virtual unsafe string CurrentVendorListIabHash {
			// Binds to getCurrentVendorListIabHash, which returns a String.
			[Register ("getCurrentVendorListIabHash", "()Ljava/lang/String;", "GetGetCurrentVendorListIabHashHandler")]
			get {
				try {
					// Calls the Java getter on this instance.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getCurrentVendorListIabHash.()Ljava/lang/String;", this, null);
					// The hash is returned exactly as Java stored it, as managed text.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Handler for CurrentVendorListLink, cached after the first request.
		/// </summary>
		static Delegate GetGetCurrentVendorListLinkHandler ()
		{
			if (cb_getCurrentVendorListLink == null)
				cb_getCurrentVendorListLink = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCurrentVendorListLink);
			return cb_getCurrentVendorListLink;
		}

		/// <summary>
		/// Java calls this when getCurrentVendorListLink is invoked on a managed subclass.
		/// </summary>
		static IntPtr n_GetCurrentVendorListLink (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the receiver's managed peer without owning its reference.
			global::Com.Dalvabex.Common.Privacy.SyncResponse __this = global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Privacy.SyncResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The link string is marshalled back as a new local reference.
			return JNIEnv.NewString (__this.CurrentVendorListLink);
		}

		/// <summary>
		/// <para>Returns the link which should be used to retrieve the vendor list which the SDK is told to display consents for. It is expected that the node displays vendor information in vendor list specified in current_vendor_list_link. It is considered an error if information about vendor is requested and the vendor is not present in vendor list. Such case can only happen if this SDK is older than the one the node expects.</para>
		/// </summary>
		/// <java-name>
		/// getCurrentVendorListLink
		/// </java-name>
		public virtual unsafe string CurrentVendorListLink {
			// Registers getCurrentVendorListLink, with no parameters and a String result.
			[Register ("getCurrentVendorListLink", "()Ljava/lang/String;", "GetGetCurrentVendorListLinkHandler")]
			get {
				try {
					// Invokes Java and obtains a local String reference.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getCurrentVendorListLink.()Ljava/lang/String;", this, null);
					// Copies the link into a managed string and deletes the reference.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Handler for CurrentVendorListVersion, the last of the string getters.
		/// </summary>
		static Delegate GetGetCurrentVendorListVersionHandler ()
		{
			if (cb_getCurrentVendorListVersion == null)
				cb_getCurrentVendorListVersion = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCurrentVendorListVersion);
			return cb_getCurrentVendorListVersion;
		}

		/// <summary>
		/// Entry point for getCurrentVendorListVersion calls arriving from Java.
		/// </summary>
		static IntPtr n_GetCurrentVendorListVersion (IntPtr jnienv, IntPtr native__this)
		{
			// Wraps or finds the managed receiver.
			global::Com.Dalvabex.Common.Privacy.SyncResponse __this = global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Privacy.SyncResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Produces a fresh Java String from the managed property value.
			return JNIEnv.NewString (__this.CurrentVendorListVersion);
		}

		/// <summary>
		/// <para>Returns the version of the vendor list which the SDK is told to display consents for.</para>
		/// </summary>
		/// <java-name>
		/// getCurrentVendorListVersion
		/// </java-name>
		public virtual unsafe string CurrentVendorListVersion {
			// The vendor list version is exposed as a String, not an integer.
			[Register ("getCurrentVendorListVersion", "()Ljava/lang/String;", "GetGetCurrentVendorListVersionHandler")]
			get {
				try {
					// Looks up and calls getCurrentVendorListVersion through the shared table.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getCurrentVendorListVersion.()Ljava/lang/String;", this, null);
					// Converts and releases the returned reference.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Handler for IsForceExplicitNo. The _JniMarshal_PP_Z cast declares a boolean return in
		/// place of an object reference.
		/// </summary>
		static Delegate GetIsForceExplicitNoHandler ()
		{
			// The null check keeps one delegate for the process after the first creation.
			if (cb_isForceExplicitNo == null)
				cb_isForceExplicitNo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsForceExplicitNo);
			return cb_isForceExplicitNo;
		}

		/// <summary>
		/// The return type is bool, matching Z in the JNI signature, so no handle conversion is
		/// needed.
		/// </summary>
		static bool n_IsForceExplicitNo (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer behind the Java receiver.
			global::Com.Dalvabex.Common.Privacy.SyncResponse __this = global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Privacy.SyncResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the overriding property's value straight to Java.
			return __this.IsForceExplicitNo;
		}

		/// <summary>
		/// <para>Returns the status of the value that dictates the way DalvaBex will treat the user's GDPR status regarding explicit consent.</para>
		/// </summary>
		/// <java-name>
		/// isForceExplicitNo
		/// </java-name>
		public virtual unsafe bool IsForceExplicitNo {
			// The ()Z signature means no arguments and a Java boolean result.
			[Register ("isForceExplicitNo", "()Z", "GetIsForceExplicitNoHandler")]
			get {
				try {
					// InvokeVirtualBooleanMethod yields a plain bool, so no local reference is
					// created and nothing needs releasing afterwards.
					bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("isForceExplicitNo.()Z", this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Handler for IsForceGdprApplies, also using the boolean marshal shape.
		/// </summary>
		static Delegate GetIsForceGdprAppliesHandler ()
		{
			if (cb_isForceGdprApplies == null)
				cb_isForceGdprApplies = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsForceGdprApplies);
			return cb_isForceGdprApplies;
		}

		/// <summary>
		/// Java-to-managed entry for isForceGdprApplies on a subclass.
		/// </summary>
		static bool n_IsForceGdprApplies (IntPtr jnienv, IntPtr native__this)
		{
			// Peer lookup without taking ownership of the receiver.
			global::Com.Dalvabex.Common.Privacy.SyncResponse __this = global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Privacy.SyncResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The bool goes back to Java as a jboolean.
			return __this.IsForceGdprApplies;
		}

		/// <summary>
		/// <para>Returns the status of the value that dictates DalvaBex's treatment of the user's location and thereby whether GDPR is applied or not.</para>
		/// </summary>
		/// <java-name>
		/// isForceGdprApplies
		/// </java-name>
		public virtual unsafe bool IsForceGdprApplies {
			// Binds the property to isForceGdprApplies, which returns a boolean.
			[Register ("isForceGdprApplies", "()Z", "GetIsForceGdprAppliesHandler")]
			get {
				try {
					// Calls the Java getter; the value is returned as is, with no conversion step.
					bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("isForceGdprApplies.()Z", this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Handler for IsGdprRegion.
		/// </summary>
		static Delegate GetIsGdprRegionHandler ()
		{
			if (cb_isGdprRegion == null)
				cb_isGdprRegion = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsGdprRegion);
			return cb_isGdprRegion;
		}

		/// <summary>
		/// Reverse entry point for isGdprRegion.
		/// </summary>
		static bool n_IsGdprRegion (IntPtr jnienv, IntPtr native__this)
		{
			// Recovers the managed SyncResponse.
			global::Com.Dalvabex.Common.Privacy.SyncResponse __this = global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Privacy.SyncResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the overriding getter's bool.
			return __this.IsGdprRegion;
		}

		/// <summary>
		/// <para>DalvaBex server's understanding of whether this device user is in GDPR region.</para>
		/// </summary>
		/// <java-name>
		/// isGdprRegion
		/// </java-name>
		public virtual unsafe bool IsGdprRegion {
			// The Java method is named isGdprRegion, and its signature is ()Z.
			[Register ("isGdprRegion", "()Z", "GetIsGdprRegionHandler")]
			get {
				try {
					// Boolean call; the result needs no cleanup.
					bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("isGdprRegion.()Z", this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Handler for IsInvalidateConsent, created once and cached.
		/// </summary>
		static Delegate GetIsInvalidateConsentHandler ()
		{
			if (cb_isInvalidateConsent == null)
				cb_isInvalidateConsent = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsInvalidateConsent);
			return cb_isInvalidateConsent;
		}

		/// <summary>
		/// Entry point used when Java calls isInvalidateConsent on a managed override.
		/// </summary>
		static bool n_IsInvalidateConsent (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the receiver's managed peer.
			global::Com.Dalvabex.Common.Privacy.SyncResponse __this = global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Privacy.SyncResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands the bool back to the Java caller.
			return __this.IsInvalidateConsent;
		}

		/// <summary>
		/// <para>Returns either true or false as to whether the invalidate_consent() should be invoked.</para>
		/// </summary>
		/// <java-name>
		/// isInvalidateConsent
		/// </java-name>
		public virtual unsafe bool IsInvalidateConsent {
			// Registers isInvalidateConsent as a no-argument boolean getter.
			[Register ("isInvalidateConsent", "()Z", "GetIsInvalidateConsentHandler")]
			get {
				try {
					// Reads the flag from the Java object with a boolean JNI call.
					bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("isInvalidateConsent.()Z", this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Handler for IsReacquireConsent.
		/// </summary>
		static Delegate GetIsReacquireConsentHandler ()
		{
			if (cb_isReacquireConsent == null)
				cb_isReacquireConsent = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsReacquireConsent);
			return cb_isReacquireConsent;
		}

		/// <summary>
		/// Native callback for isReacquireConsent on overriding subclasses.
		/// </summary>
		static bool n_IsReacquireConsent (IntPtr jnienv, IntPtr native__this)
		{
			// Peer lookup with DoNotTransfer.
			global::Com.Dalvabex.Common.Privacy.SyncResponse __this = global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Privacy.SyncResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed value to Java.
			return __this.IsReacquireConsent;
		}

		/// <summary>
		/// <para>Returns whether reacquire_consent()  should be invoked.  Newer responses indicate whether reacquire_consent should be invoked. This is used to detect a change in policy that may necessitate reacquisition of consent. Older responses directed the SDK to call reacquireConsent for non-International Association of Privacy Professionals (IAPP) SDKs or for IAPP SDKs if no vendor list exists. See https://github.com/InteractiveAdvertisingBureau/GDPR-Transparency-and-Consent-Framework for information about IAPP SDKs. </para>
		/// </summary>
		/// <java-name>
		/// isReacquireConsent
		/// </java-name>
		public virtual unsafe bool IsReacquireConsent {
			// Binds to isReacquireConsent, which returns a boolean.
			[Register ("isReacquireConsent", "()Z", "GetIsReacquireConsentHandler")]
			get {
				try {
					// Boolean JNI call through the shared member table.
					bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("isReacquireConsent.()Z", this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Handler for IsWhitelisted, the last getter of SyncResponse.
		/// </summary>
		static Delegate GetIsWhitelistedHandler ()
		{
			if (cb_isWhitelisted == null)
				cb_isWhitelisted = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsWhitelisted);
			return cb_isWhitelisted;
		}

		/// <summary>
		/// Entry point for Java calls to isWhitelisted.
		/// </summary>
		static bool n_IsWhitelisted (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed receiver.
			global::Com.Dalvabex.Common.Privacy.SyncResponse __this = global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Privacy.SyncResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The bool is returned directly to Java.
			return __this.IsWhitelisted;
		}

		/// <summary>
		/// <para>DalvaBex server's understanding of whether the publisher / app developer should be on the whitelist. This is not currently used by dalvabex-android-sdk but is intended for integration with cross-platform publisher SDKs. A return value of true indicates that the app publisher is whitelisted. Whitelisted apps should call makeAdRequest with a whitelisted app's positive consent decision.</para>
		/// </summary>
		/// <java-name>
		/// isWhitelisted
		/// </java-name>
		public virtual unsafe bool IsWhitelisted {
			// Registers isWhitelisted, with signature ()Z.
			[Register ("isWhitelisted", "()Z", "GetIsWhitelistedHandler")]
			get {
				try {
					// Reads the flag from Java; no reference is produced, so nothing has to be
					// freed.
					bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("isWhitelisted.()Z", this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// The key "com/dalvabex/common/privacy/SyncResponse" must match the Register attribute on the
		/// class. Every member lookup on this type resolves through this object, keyed by name plus
		/// JNI signature.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/dalvabex/common/privacy/SyncResponse", typeof (SyncResponse));
		/// <summary>
		/// <para>public class SyncResponse.Builder extends <a href="/reference/java/lang/Object.html">Object</a></para>
		/// </summary>
		[global::Android.Runtime.Register ("com/dalvabex/common/privacy/SyncResponse$Builder", DoNotGenerateAcw=true)]
		public class Builder : global::Java.Lang.Object {

			/// <summary>
			/// Binds the managed constructor to the Java no-argument constructor. The empty
			/// connector string means Java never calls back into it through a handler.
			/// </summary>
			[Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The base constructor starts with a zero handle. If a handle is already present,
				// a Java object is already attached, and creating a second one would orphan it, so
				// the method returns early.
				if (Handle != IntPtr.Zero)
					return;
				// The steps below create the Java Builder and attach it to this wrapper.
				try {
					// StartCreateInstance allocates the Java object for GetType(). For a managed
					// subclass, that means the subclass's Java-callable type rather than plain
					// SyncResponse$Builder.
					var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
					// Attaches the new object to this wrapper and takes ownership of the local
					// reference. This must happen before FinishCreateInstance, so that any call
					// back into managed code during construction can find the peer.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					// Runs the Java ()V constructor on the object created above.
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}

			/// <returns>
			/// <para>SyncResponse </para>
			/// </returns>
			/// <java-name>
			/// build
			/// </java-name>
			[Register ("build", "()Lcom/dalvabex/common/privacy/SyncResponse;", "GetBuildHandler")]
			public virtual unsafe global::Com.Dalvabex.Common.Privacy.SyncResponse Build ()
			{
				// Build turns the accumulated builder state into a Java SyncResponse.
				try {
					// Calls build() on the Java builder and receives a local reference to the new
					// SyncResponse.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("build.()Lcom/dalvabex/common/privacy/SyncResponse;", this, null);
					// Wraps the Java SyncResponse in a managed peer, reusing one if it is already
					// registered, and releases the local reference. A null from Java gives a
					// managed null.
					return global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Privacy.SyncResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// <para>Sets the number of seconds that the SDK should call sync API again to inform the server that a negative or positive consent reason has changed. Sent after consent dialog is displayed.</para>
			/// </summary>
			/// <returns>
			/// <para>Builder </para>
			/// </returns>
			/// <java-name>
			/// setCallAgainAfterSecs
			/// </java-name>
			[Register ("setCallAgainAfterSecs", "(Ljava/lang/String;)Lcom/dalvabex/common/privacy/SyncResponse$Builder;", "GetSetCallAgainAfterSecs_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Dalvabex.Common.Privacy.SyncResponse.Builder SetCallAgainAfterSecs (string callAgainAfterSecs)
			{
				// Creates a local Java String for the argument. A null callAgainAfterSecs becomes
				// IntPtr.Zero, so Java receives null.
				IntPtr native_callAgainAfterSecs = JNIEnv.NewString (callAgainAfterSecs);
				// The finally block below releases that string even if the Java call throws.
				try {
					// One argument slot is allocated on the stack. It lives only until this method
					// returns, which is long enough for the synchronous JNI call.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Packs the Java string reference as the single argument value.
					__args [0] = new JniArgumentValue (native_callAgainAfterSecs);
					// Calls setCallAgainAfterSecs. The signature says it takes a String and
					// returns a Builder, which allows calls to be chained.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setCallAgainAfterSecs.(Ljava/lang/String;)Lcom/dalvabex/common/privacy/SyncResponse$Builder;", this, __args);
					// Wraps the returned Builder and frees its local reference. When Java returns
					// an object that already has a managed peer, that peer is handed back.
					return global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Privacy.SyncResponse.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Deletes the argument's local reference. Without this, each setter call would
					// leave one reference behind until the surrounding native frame ended.
					JNIEnv.DeleteLocalRef (native_callAgainAfterSecs);
				}
			}

			/// <summary>
			/// <para>Sets the reason why SDK needs to call the sync API in order to communicate to dalvabex server that consent must be acquired, reacquired, or invalidated.</para>
			/// </summary>
			/// <returns>
			/// <para>Builder </para>
			/// </returns>
			/// <java-name>
			/// setConsentChangeReason
			/// </java-name>
			[Register ("setConsentChangeReason", "(Ljava/lang/String;)Lcom/dalvabex/common/privacy/SyncResponse$Builder;", "GetSetConsentChangeReason_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Dalvabex.Common.Privacy.SyncResponse.Builder SetConsentChangeReason (string consentChangeReason)
			{
				// Converts the reason text to a Java String, or to a null reference when the text
				// is null.
				IntPtr native_consentChangeReason = JNIEnv.NewString (consentChangeReason);
				try {
					// Stack storage for the single argument.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_consentChangeReason);
					// Invokes setConsentChangeReason with the one string argument.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setConsentChangeReason.(Ljava/lang/String;)Lcom/dalvabex/common/privacy/SyncResponse$Builder;", this, __args);
					// Returns the builder for chaining.
					return global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Privacy.SyncResponse.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Releases the argument reference whether the call succeeded or threw.
					JNIEnv.DeleteLocalRef (native_consentChangeReason);
				}
			}

			/// <summary>
			/// <para>Setter for the current_privacy_policy_link field of SyncResponse descirbed in <see cref="M:com.dalvabex.common.privacy.SyncResponse.getCurrentPrivacyPolicyLink" />.</para>
			/// </summary>
			/// <returns>
			/// <para>Builder </para>
			/// </returns>
			/// <java-name>
			/// setCurrentPrivacyPolicyLink
			/// </java-name>
			[Register ("setCurrentPrivacyPolicyLink", "(Ljava/lang/String;)Lcom/dalvabex/common/privacy/SyncResponse$Builder;", "GetSetCurrentPrivacyPolicyLink_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Dalvabex.Common.Privacy.SyncResponse.Builder SetCurrentPrivacyPolicyLink (string currentPrivacyPolicyLink)
			{
				// Local Java String for the privacy policy link.
				IntPtr native_currentPrivacyPolicyLink = JNIEnv.NewString (currentPrivacyPolicyLink);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_currentPrivacyPolicyLink);
					// Calls setCurrentPrivacyPolicyLink on the Java builder.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setCurrentPrivacyPolicyLink.(Ljava/lang/String;)Lcom/dalvabex/common/privacy/SyncResponse$Builder;", this, __args);
					// Wraps the Java builder that the setter returns.
					return global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Privacy.SyncResponse.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees the argument reference made above.
					JNIEnv.DeleteLocalRef (native_currentPrivacyPolicyLink);
				}
			}

			/// <summary>
			/// <para><para>Setter for the current_privacy_policy_version field of SyncResponse described in <see cref="M:com.dalvabex.common.privacy.SyncResponse.getCurrentPrivacyPolicyVersion" /></para><para>. </para></para>
			/// </summary>
			/// <returns>
			/// <para>Builder </para>
			/// </returns>
			/// <java-name>
			/// setCurrentPrivacyPolicyVersion
			/// </java-name>
			[Register ("setCurrentPrivacyPolicyVersion", "(Ljava/lang/String;)Lcom/dalvabex/common/privacy/SyncResponse$Builder;", "GetSetCurrentPrivacyPolicyVersion_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Dalvabex.Common.Privacy.SyncResponse.Builder SetCurrentPrivacyPolicyVersion (string currentPrivacyPolicyVersion)
			{
				// Marshals the version text to a Java String.
				IntPtr native_currentPrivacyPolicyVersion = JNIEnv.NewString (currentPrivacyPolicyVersion);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_currentPrivacyPolicyVersion);
					// Calls setCurrentPrivacyPolicyVersion.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setCurrentPrivacyPolicyVersion.(Ljava/lang/String;)Lcom/dalvabex/common/privacy/SyncResponse$Builder;", this, __args);
					// Returns the chained builder.
					return global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Privacy.SyncResponse.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Cleans up the argument reference.
					JNIEnv.DeleteLocalRef (native_currentPrivacyPolicyVersion);
				}
			}

			/// <summary>
			/// <para>Sets the version of the vendor list which the SDK is told to display consents for.</para>
			/// </summary>
			/// <returns>
			/// <para>Builder </para>
			/// </returns>
			/// <java-name>
			/// setCurrentVendorListIabFormat
			/// </java-name>
			[Register ("setCurrentVendorListIabFormat", "(Ljava/lang/String;)Lcom/dalvabex/common/privacy/SyncResponse$Builder;", "GetSetCurrentVendorListIabFormat_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Dalvabex.Common.Privacy.SyncResponse.Builder SetCurrentVendorListIabFormat (string currentVendorListIabFormat)
			{
				// Java String for the vendor list IAB format value.
				IntPtr native_currentVendorListIabFormat = JNIEnv.NewString (currentVendorListIabFormat);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_currentVendorListIabFormat);
					// Invokes setCurrentVendorListIabFormat.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setCurrentVendorListIabFormat.(Ljava/lang/String;)Lcom/dalvabex/common/privacy/SyncResponse$Builder;", this, __args);
					// Wraps the returned builder.
					return global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Privacy.SyncResponse.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Releases the argument reference.
					JNIEnv.DeleteLocalRef (native_currentVendorListIabFormat);
				}
			}

			/// <summary>
			/// <para>Sets the hash of the vendor list. Hash is string and is in base64 encoding, 256-bit SHA digest in urlsafe base64. To be used in analytics to determine which and how many vendors where shown to the user.</para>
			/// </summary>
			/// <returns>
			/// <para>Builder </para>
			/// </returns>
			/// <java-name>
			/// setCurrentVendorListIabHash
			/// </java-name>
			[Register ("setCurrentVendorListIabHash", "(Ljava/lang/String;)Lcom/dalvabex/common/privacy/SyncResponse$Builder;", "GetSetCurrentVendorListIabHash_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Dalvabex.Common.Privacy.SyncResponse.Builder SetCurrentVendorListIabHash (string currentVendorListIabHash)
			{
				// Java String for the vendor list hash. The text is passed through unchanged.
				IntPtr native_currentVendorListIabHash = JNIEnv.NewString (currentVendorListIabHash);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_currentVendorListIabHash);
					// Calls setCurrentVendorListIabHash.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setCurrentVendorListIabHash.(Ljava/lang/String;)Lcom/dalvabex/common/privacy/SyncResponse$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Privacy.SyncResponse.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees the argument reference.
					JNIEnv.DeleteLocalRef (native_currentVendorListIabHash);
				}
			}

			/// <summary>
			/// <para>Sets the link which should be used to retrieve the vendor list which the SDK is told to display consents for. It is expected that the node displays vendor information in vendor list specified in currentVendorListLink. It is considered an error if information about vendor is requested and the vendor is not present in vendor list. Such case can only happen if this SDK is older than the one the node expects.</para>
			/// </summary>
			/// <returns>
			/// <para>Builder </para>
			/// </returns>
			/// <java-name>
			/// setCurrentVendorListLink
			/// </java-name>
			[Register ("setCurrentVendorListLink", "(Ljava/lang/String;)Lcom/dalvabex/common/privacy/SyncResponse$Builder;", "GetSetCurrentVendorListLink_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Dalvabex.Common.Privacy.SyncResponse.Builder SetCurrentVendorListLink (string currentVendorListLink)
			{
				// Java String for the vendor list link.
				IntPtr native_currentVendorListLink = JNIEnv.NewString (currentVendorListLink);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_currentVendorListLink);
					// Calls setCurrentVendorListLink.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setCurrentVendorListLink.(Ljava/lang/String;)Lcom/dalvabex/common/privacy/SyncResponse$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Privacy.SyncResponse.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Releases the argument reference.
					JNIEnv.DeleteLocalRef (native_currentVendorListLink);
				}
			}

			/// <summary>
			/// <para>Sets the version version of the vendor list which the SDK is told to display consents for.</para>
			/// </summary>
			/// <returns>
			/// <para>Builder </para>
			/// </returns>
			/// <java-name>
			/// setCurrentVendorListVersion
			/// </java-name>
			[Register ("setCurrentVendorListVersion", "(Ljava/lang/String;)Lcom/dalvabex/common/privacy/SyncResponse$Builder;", "GetSetCurrentVendorListVersion_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Dalvabex.Common.Privacy.SyncResponse.Builder SetCurrentVendorListVersion (string currentVendorListVersion)
			{
				// Java String for the vendor list version.
				IntPtr native_currentVendorListVersion = JNIEnv.NewString (currentVendorListVersion);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_currentVendorListVersion);
					// Calls setCurrentVendorListVersion.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setCurrentVendorListVersion.(Ljava/lang/String;)Lcom/dalvabex/common/privacy/SyncResponse$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Privacy.SyncResponse.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees the argument reference.
					JNIEnv.DeleteLocalRef (native_currentVendorListVersion);
				}
			}

			/// <returns>
			/// <para>Builder </para>
			/// </returns>
			/// <java-name>
			/// setExtras
			/// </java-name>
			[Register ("setExtras", "(Ljava/lang/String;)Lcom/dalvabex/common/privacy/SyncResponse$Builder;", "GetSetExtras_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Dalvabex.Common.Privacy.SyncResponse.Builder SetExtras (string extras)
			{
				// Marshals the extras text. No property of SyncResponse in this binding reads
				// extras back.
				IntPtr native_extras = JNIEnv.NewString (extras);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_extras);
					// Calls setExtras on the Java builder.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setExtras.(Ljava/lang/String;)Lcom/dalvabex/common/privacy/SyncResponse$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Privacy.SyncResponse.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Releases the argument reference.
					JNIEnv.DeleteLocalRef (native_extras);
				}
			}

			/// <returns>
			/// <para>Builder </para>
			/// </returns>
			/// <java-name>
			/// setForceExplicitNo
			/// </java-name>
			[Register ("setForceExplicitNo", "(Ljava/lang/String;)Lcom/dalvabex/common/privacy/SyncResponse$Builder;", "GetSetForceExplicitNo_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Dalvabex.Common.Privacy.SyncResponse.Builder SetForceExplicitNo (string forceExplicitNo)
			{
				// This flag is passed as a String, per the (Ljava/lang/String;) signature, while
				// the IsForceExplicitNo getter on SyncResponse returns bool. The setter and the
				// getter therefore do not share a type.
				IntPtr native_forceExplicitNo = JNIEnv.NewString (forceExplicitNo);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_forceExplicitNo);
					// Calls setForceExplicitNo with the string value.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setForceExplicitNo.(Ljava/lang/String;)Lcom/dalvabex/common/privacy/SyncResponse$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Privacy.SyncResponse.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees the argument reference.
					JNIEnv.DeleteLocalRef (native_forceExplicitNo);
				}
			}

			/// <returns>
			/// <para>Builder </para>
			/// </returns>
			/// <java-name>
			/// setForceGdprApplies
			/// </java-name>
			[Register ("setForceGdprApplies", "(Ljava/lang/String;)Lcom/dalvabex/common/privacy/SyncResponse$Builder;", "GetSetForceGdprApplies_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Dalvabex.Common.Privacy.SyncResponse.Builder SetForceGdprApplies (string forceGdprApplies)
			{
				// Like the other flag setters, this takes text rather than a bool.
				IntPtr native_forceGdprApplies = JNIEnv.NewString (forceGdprApplies);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_forceGdprApplies);
					// Calls setForceGdprApplies.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setForceGdprApplies.(Ljava/lang/String;)Lcom/dalvabex/common/privacy/SyncResponse$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Privacy.SyncResponse.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Releases the argument reference.
					JNIEnv.DeleteLocalRef (native_forceGdprApplies);
				}
			}

			/// <returns>
			/// <para>Builder </para>
			/// </returns>
			/// <java-name>
			/// setInvalidateConsent
			/// </java-name>
			[Register ("setInvalidateConsent", "(Ljava/lang/String;)Lcom/dalvabex/common/privacy/SyncResponse$Builder;", "GetSetInvalidateConsent_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Dalvabex.Common.Privacy.SyncResponse.Builder SetInvalidateConsent (string invalidateConsent)
			{
				// String form of the invalidate-consent flag.
				IntPtr native_invalidateConsent = JNIEnv.NewString (invalidateConsent);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_invalidateConsent);
					// Calls setInvalidateConsent.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setInvalidateConsent.(Ljava/lang/String;)Lcom/dalvabex/common/privacy/SyncResponse$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Privacy.SyncResponse.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees the argument reference.
					JNIEnv.DeleteLocalRef (native_invalidateConsent);
				}
			}

			/// <returns>
			/// <para>Builder </para>
			/// </returns>
			/// <java-name>
			/// setIsGdprRegion
			/// </java-name>
			[Register ("setIsGdprRegion", "(Ljava/lang/String;)Lcom/dalvabex/common/privacy/SyncResponse$Builder;", "GetSetIsGdprRegion_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Dalvabex.Common.Privacy.SyncResponse.Builder SetIsGdprRegion (string isGdprRegion)
			{
				// String form of the GDPR-region flag, which IsGdprRegion later reads back as a
				// bool.
				IntPtr native_isGdprRegion = JNIEnv.NewString (isGdprRegion);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_isGdprRegion);
					// Calls setIsGdprRegion.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setIsGdprRegion.(Ljava/lang/String;)Lcom/dalvabex/common/privacy/SyncResponse$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Privacy.SyncResponse.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Releases the argument reference.
					JNIEnv.DeleteLocalRef (native_isGdprRegion);
				}
			}

			/// <returns>
			/// <para>Builder </para>
			/// </returns>
			/// <java-name>
			/// setIsWhitelisted
			/// </java-name>
			[Register ("setIsWhitelisted", "(Ljava/lang/String;)Lcom/dalvabex/common/privacy/SyncResponse$Builder;", "GetSetIsWhitelisted_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Dalvabex.Common.Privacy.SyncResponse.Builder SetIsWhitelisted (string isWhitelisted)
			{
				// String form of the whitelist flag, read back through IsWhitelisted.
				IntPtr native_isWhitelisted = JNIEnv.NewString (isWhitelisted);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_isWhitelisted);
					// Calls setIsWhitelisted.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setIsWhitelisted.(Ljava/lang/String;)Lcom/dalvabex/common/privacy/SyncResponse$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Privacy.SyncResponse.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees the argument reference.
					JNIEnv.DeleteLocalRef (native_isWhitelisted);
				}
			}

			/// <returns>
			/// <para>Builder </para>
			/// </returns>
			/// <java-name>
			/// setReacquireConsent
			/// </java-name>
			[Register ("setReacquireConsent", "(Ljava/lang/String;)Lcom/dalvabex/common/privacy/SyncResponse$Builder;", "GetSetReacquireConsent_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Dalvabex.Common.Privacy.SyncResponse.Builder SetReacquireConsent (string reacquireConsent)
			{
				// String form of the reacquire-consent flag.
				IntPtr native_reacquireConsent = JNIEnv.NewString (reacquireConsent);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_reacquireConsent);
					// Calls setReacquireConsent.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setReacquireConsent.(Ljava/lang/String;)Lcom/dalvabex/common/privacy/SyncResponse$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Privacy.SyncResponse.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Releases the argument reference.
					JNIEnv.DeleteLocalRef (native_reacquireConsent);
				}
			}
			/// <summary>
			/// The Builder's own member table is keyed by the nested Java class name with $Builder.
			/// This name must match the Register attribute on Builder. It shadows the outer
			/// _members, so every call inside Builder resolves against the builder class.
			/// </summary>
			static readonly JniPeerMembers _members =  new XAPeerMembers ("com/dalvabex/common/privacy/SyncResponse$Builder", typeof (Builder));

			/// <summary>
			/// Handle of the Java builder class; it hides the inherited class_ref.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Exposes the builder's member table to the base class machinery.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Java class used as the threshold for virtual dispatch on builders.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Managed type compared against GetType() to tell whether an instance is a managed
			/// subclass.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java builder. The runtime calls it when GetObject needs a new
			/// peer, for example for the value a setter returns.
			/// </summary>
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Callback delegates for Build and for each setter, filled lazily by the handler
			/// methods below.
			/// </summary>
			static Delegate cb_build;
			static Delegate cb_setCallAgainAfterSecs_Ljava_lang_String_;
			static Delegate cb_setConsentChangeReason_Ljava_lang_String_;
			static Delegate cb_setCurrentPrivacyPolicyLink_Ljava_lang_String_;
			static Delegate cb_setCurrentPrivacyPolicyVersion_Ljava_lang_String_;
			static Delegate cb_setCurrentVendorListIabFormat_Ljava_lang_String_;
			static Delegate cb_setCurrentVendorListIabHash_Ljava_lang_String_;
			static Delegate cb_setCurrentVendorListLink_Ljava_lang_String_;
			static Delegate cb_setCurrentVendorListVersion_Ljava_lang_String_;
			static Delegate cb_setExtras_Ljava_lang_String_;
			static Delegate cb_setForceExplicitNo_Ljava_lang_String_;
			static Delegate cb_setForceGdprApplies_Ljava_lang_String_;
			static Delegate cb_setInvalidateConsent_Ljava_lang_String_;
			static Delegate cb_setIsGdprRegion_Ljava_lang_String_;
			static Delegate cb_setIsWhitelisted_Ljava_lang_String_;
			static Delegate cb_setReacquireConsent_Ljava_lang_String_;

			/// <summary>
			/// Connector named in Build's Register attribute. It supplies the native callback when
			/// a managed subclass overrides Build.
			/// </summary>
			static Delegate GetBuildHandler ()
			{
				// Created once; later requests reuse the cached delegate.
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Build);
				return cb_build;
			}

			/// <summary>
			/// Java calls this when build() runs on a managed subclass of the builder.
			/// </summary>
			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				// Finds the managed builder behind the Java receiver without taking ownership.
				global::Com.Dalvabex.Common.Privacy.SyncResponse.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Privacy.SyncResponse.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Calls the possibly overridden Build and returns its Java object as a new local
				// reference. A null result becomes IntPtr.Zero.
				return JNIEnv.ToLocalJniHandle (__this.Build ());
			}

			/// <summary>
			/// Connector for SetCallAgainAfterSecs. The _JniMarshal_PPL_L shape adds one object
			/// argument to the environment and this pointers.
			/// </summary>
			static Delegate GetSetCallAgainAfterSecs_Ljava_lang_String_Handler ()
			{
				// Lazy creation, as with the getter handlers.
				if (cb_setCallAgainAfterSecs_Ljava_lang_String_ == null)
					cb_setCallAgainAfterSecs_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetCallAgainAfterSecs_Ljava_lang_String_);
				return cb_setCallAgainAfterSecs_Ljava_lang_String_;
			}

			/// <summary>
			/// Native entry that receives the Java string argument as a raw reference.
			/// </summary>
			static IntPtr n_SetCallAgainAfterSecs_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_callAgainAfterSecs)
			{
				// Gets the managed builder for the Java receiver.
				global::Com.Dalvabex.Common.Privacy.SyncResponse.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Privacy.SyncResponse.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Copies the Java string argument into managed text. DoNotTransfer is used because
				// the JNI caller still owns native_callAgainAfterSecs.
				string callAgainAfterSecs = JNIEnv.GetString (native_callAgainAfterSecs, JniHandleOwnership.DoNotTransfer);
				// Runs the managed setter, which may be overridden, and converts the returned
				// builder into a local reference for Java.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetCallAgainAfterSecs (callAgainAfterSecs));
				return __ret;
			}

			/// <summary>
			/// Connector for SetConsentChangeReason.
			/// </summary>
			static Delegate GetSetConsentChangeReason_Ljava_lang_String_Handler ()
			{
				if (cb_setConsentChangeReason_Ljava_lang_String_ == null)
					cb_setConsentChangeReason_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetConsentChangeReason_Ljava_lang_String_);
				return cb_setConsentChangeReason_Ljava_lang_String_;
			}

			/// <summary>
			/// Java-to-managed entry for setConsentChangeReason.
			/// </summary>
			static IntPtr n_SetConsentChangeReason_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_consentChangeReason)
			{
				global::Com.Dalvabex.Common.Privacy.SyncResponse.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Privacy.SyncResponse.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Reads the argument without releasing it; the caller keeps ownership.
				string consentChangeReason = JNIEnv.GetString (native_consentChangeReason, JniHandleOwnership.DoNotTransfer);
				// Calls the managed setter and returns its builder to Java.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetConsentChangeReason (consentChangeReason));
				return __ret;
			}

			/// <summary>
			/// Connector for SetCurrentPrivacyPolicyLink.
			/// </summary>
			static Delegate GetSetCurrentPrivacyPolicyLink_Ljava_lang_String_Handler ()
			{
				if (cb_setCurrentPrivacyPolicyLink_Ljava_lang_String_ == null)
					cb_setCurrentPrivacyPolicyLink_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetCurrentPrivacyPolicyLink_Ljava_lang_String_);
				return cb_setCurrentPrivacyPolicyLink_Ljava_lang_String_;
			}

			/// <summary>
			/// Entry for setCurrentPrivacyPolicyLink calls coming from Java.
			/// </summary>
			static IntPtr n_SetCurrentPrivacyPolicyLink_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_currentPrivacyPolicyLink)
			{
				global::Com.Dalvabex.Common.Privacy.SyncResponse.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Privacy.SyncResponse.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// A null Java argument arrives here as a managed null.
				string currentPrivacyPolicyLink = JNIEnv.GetString (native_currentPrivacyPolicyLink, JniHandleOwnership.DoNotTransfer);
				// Forwards the argument to the managed setter and marshals the result back.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetCurrentPrivacyPolicyLink (currentPrivacyPolicyLink));
				return __ret;
			}

			/// <summary>
			/// Connector for SetCurrentPrivacyPolicyVersion.
			/// </summary>
			static Delegate GetSetCurrentPrivacyPolicyVersion_Ljava_lang_String_Handler ()
			{
				if (cb_setCurrentPrivacyPolicyVersion_Ljava_lang_String_ == null)
					cb_setCurrentPrivacyPolicyVersion_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetCurrentPrivacyPolicyVersion_Ljava_lang_String_);
				return cb_setCurrentPrivacyPolicyVersion_Ljava_lang_String_;
			}

			/// <summary>
			/// Entry for setCurrentPrivacyPolicyVersion.
			/// </summary>
			static IntPtr n_SetCurrentPrivacyPolicyVersion_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_currentPrivacyPolicyVersion)
			{
				global::Com.Dalvabex.Common.Privacy.SyncResponse.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Privacy.SyncResponse.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Copies the version argument into managed text.
				string currentPrivacyPolicyVersion = JNIEnv.GetString (native_currentPrivacyPolicyVersion, JniHandleOwnership.DoNotTransfer);
				// Calls the setter and returns the builder reference.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetCurrentPrivacyPolicyVersion (currentPrivacyPolicyVersion));
				return __ret;
			}

			/// <summary>
			/// Connector for SetCurrentVendorListIabFormat.
			/// </summary>
			static Delegate GetSetCurrentVendorListIabFormat_Ljava_lang_String_Handler ()
			{
				if (cb_setCurrentVendorListIabFormat_Ljava_lang_String_ == null)
					cb_setCurrentVendorListIabFormat_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetCurrentVendorListIabFormat_Ljava_lang_String_);
				return cb_setCurrentVendorListIabFormat_Ljava_lang_String_;
			}

			/// <summary>
			/// Entry for setCurrentVendorListIabFormat.
			/// </summary>
			static IntPtr n_SetCurrentVendorListIabFormat_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_currentVendorListIabFormat)
			{
				global::Com.Dalvabex.Common.Privacy.SyncResponse.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Privacy.SyncResponse.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Reads the argument without taking ownership.
				string currentVendorListIabFormat = JNIEnv.GetString (native_currentVendorListIabFormat, JniHandleOwnership.DoNotTransfer);
				// Forwards to the managed setter.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetCurrentVendorListIabFormat (currentVendorListIabFormat));
				return __ret;
			}

			/// <summary>
			/// Connector for SetCurrentVendorListIabHash.
			/// </summary>
			static Delegate GetSetCurrentVendorListIabHash_Ljava_lang_String_Handler ()
			{
				if (cb_setCurrentVendorListIabHash_Ljava_lang_String_ == null)
					cb_setCurrentVendorListIabHash_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetCurrentVendorListIabHash_Ljava_lang_String_);
				return cb_setCurrentVendorListIabHash_Ljava_lang_String_;
			}

			/// <summary>
			/// Entry for setCurrentVendorListIabHash.
			/// </summary>
			static IntPtr n_SetCurrentVendorListIabHash_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_currentVendorListIabHash)
			{
				global::Com.Dalvabex.Common.Privacy.SyncResponse.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Privacy.SyncResponse.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The hash text is copied as given.
				string currentVendorListIabHash = JNIEnv.GetString (native_currentVendorListIabHash, JniHandleOwnership.DoNotTransfer);
				// Returns the builder from the managed setter.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetCurrentVendorListIabHash (currentVendorListIabHash));
				return __ret;
			}

			/// <summary>
			/// Connector for SetCurrentVendorListLink.
			/// </summary>
			static Delegate GetSetCurrentVendorListLink_Ljava_lang_String_Handler ()
			{
				if (cb_setCurrentVendorListLink_Ljava_lang_String_ == null)
					cb_setCurrentVendorListLink_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetCurrentVendorListLink_Ljava_lang_String_);
				return cb_setCurrentVendorListLink_Ljava_lang_String_;
			}

			/// <summary>
			/// Entry for setCurrentVendorListLink.
			/// </summary>
			static IntPtr n_SetCurrentVendorListLink_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_currentVendorListLink)
			{
				global::Com.Dalvabex.Common.Privacy.SyncResponse.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Privacy.SyncResponse.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Reads the link argument.
				string currentVendorListLink = JNIEnv.GetString (native_currentVendorListLink, JniHandleOwnership.DoNotTransfer);
				// Calls the setter and marshals its result.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetCurrentVendorListLink (currentVendorListLink));
				return __ret;
			}

			/// <summary>
			/// Connector for SetCurrentVendorListVersion.
			/// </summary>
			static Delegate GetSetCurrentVendorListVersion_Ljava_lang_String_Handler ()
			{
				if (cb_setCurrentVendorListVersion_Ljava_lang_String_ == null)
					cb_setCurrentVendorListVersion_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetCurrentVendorListVersion_Ljava_lang_String_);
				return cb_setCurrentVendorListVersion_Ljava_lang_String_;
			}

			/// <summary>
			/// Entry for setCurrentVendorListVersion.
			/// </summary>
			static IntPtr n_SetCurrentVendorListVersion_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_currentVendorListVersion)
			{
				global::Com.Dalvabex.Common.Privacy.SyncResponse.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Privacy.SyncResponse.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Copies the version argument.
				string currentVendorListVersion = JNIEnv.GetString (native_currentVendorListVersion, JniHandleOwnership.DoNotTransfer);
				// Forwards the argument and returns the builder.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetCurrentVendorListVersion (currentVendorListVersion));
				return __ret;
			}

			/// <summary>
			/// Connector for SetExtras.
			/// </summary>
			static Delegate GetSetExtras_Ljava_lang_String_Handler ()
			{
				if (cb_setExtras_Ljava_lang_String_ == null)
					cb_setExtras_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetExtras_Ljava_lang_String_);
				return cb_setExtras_Ljava_lang_String_;
			}

			/// <summary>
			/// Entry for setExtras.
			/// </summary>
			static IntPtr n_SetExtras_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_extras)
			{
				global::Com.Dalvabex.Common.Privacy.SyncResponse.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Privacy.SyncResponse.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Reads the extras text.
				string extras = JNIEnv.GetString (native_extras, JniHandleOwnership.DoNotTransfer);
				// Calls the managed setter.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetExtras (extras));
				return __ret;
			}

			/// <summary>
			/// Connector for SetForceExplicitNo. The marshal shape takes an object argument because
			/// the flag arrives as a String.
			/// </summary>
			static Delegate GetSetForceExplicitNo_Ljava_lang_String_Handler ()
			{
				if (cb_setForceExplicitNo_Ljava_lang_String_ == null)
					cb_setForceExplicitNo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetForceExplicitNo_Ljava_lang_String_);
				return cb_setForceExplicitNo_Ljava_lang_String_;
			}

			/// <summary>
			/// Entry for setForceExplicitNo.
			/// </summary>
			static IntPtr n_SetForceExplicitNo_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_forceExplicitNo)
			{
				global::Com.Dalvabex.Common.Privacy.SyncResponse.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Privacy.SyncResponse.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The flag text is copied without being interpreted.
				string forceExplicitNo = JNIEnv.GetString (native_forceExplicitNo, JniHandleOwnership.DoNotTransfer);
				// Forwards the text to the managed setter.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetForceExplicitNo (forceExplicitNo));
				return __ret;
			}

			/// <summary>
			/// Connector for SetForceGdprApplies.
			/// </summary>
			static Delegate GetSetForceGdprApplies_Ljava_lang_String_Handler ()
			{
				if (cb_setForceGdprApplies_Ljava_lang_String_ == null)
					cb_setForceGdprApplies_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetForceGdprApplies_Ljava_lang_String_);
				return cb_setForceGdprApplies_Ljava_lang_String_;
			}

			/// <summary>
			/// Entry for setForceGdprApplies.
			/// </summary>
			static IntPtr n_SetForceGdprApplies_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_forceGdprApplies)
			{
				global::Com.Dalvabex.Common.Privacy.SyncResponse.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Privacy.SyncResponse.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Reads the string flag.
				string forceGdprApplies = JNIEnv.GetString (native_forceGdprApplies, JniHandleOwnership.DoNotTransfer);
				// Calls the setter and returns the builder.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetForceGdprApplies (forceGdprApplies));
				return __ret;
			}

			/// <summary>
			/// Connector for SetInvalidateConsent.
			/// </summary>
			static Delegate GetSetInvalidateConsent_Ljava_lang_String_Handler ()
			{
				if (cb_setInvalidateConsent_Ljava_lang_String_ == null)
					cb_setInvalidateConsent_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetInvalidateConsent_Ljava_lang_String_);
				return cb_setInvalidateConsent_Ljava_lang_String_;
			}

			/// <summary>
			/// Entry for setInvalidateConsent.
			/// </summary>
			static IntPtr n_SetInvalidateConsent_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_invalidateConsent)
			{
				global::Com.Dalvabex.Common.Privacy.SyncResponse.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Privacy.SyncResponse.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Reads the string flag.
				string invalidateConsent = JNIEnv.GetString (native_invalidateConsent, JniHandleOwnership.DoNotTransfer);
				// Forwards the flag and returns the builder.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetInvalidateConsent (invalidateConsent));
				return __ret;
			}

			/// <summary>
			/// Connector for SetIsGdprRegion.
			/// </summary>
			static Delegate GetSetIsGdprRegion_Ljava_lang_String_Handler ()
			{
				if (cb_setIsGdprRegion_Ljava_lang_String_ == null)
					cb_setIsGdprRegion_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetIsGdprRegion_Ljava_lang_String_);
				return cb_setIsGdprRegion_Ljava_lang_String_;
			}

			/// <summary>
			/// Entry for setIsGdprRegion.
			/// </summary>
			static IntPtr n_SetIsGdprRegion_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_isGdprRegion)
			{
				global::Com.Dalvabex.Common.Privacy.SyncResponse.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Privacy.SyncResponse.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Reads the string flag.
				string isGdprRegion = JNIEnv.GetString (native_isGdprRegion, JniHandleOwnership.DoNotTransfer);
				// Calls the setter and marshals the result.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetIsGdprRegion (isGdprRegion));
				return __ret;
			}

			/// <summary>
			/// Connector for SetIsWhitelisted.
			/// </summary>
			static Delegate GetSetIsWhitelisted_Ljava_lang_String_Handler ()
			{
				if (cb_setIsWhitelisted_Ljava_lang_String_ == null)
					cb_setIsWhitelisted_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetIsWhitelisted_Ljava_lang_String_);
				return cb_setIsWhitelisted_Ljava_lang_String_;
			}

			/// <summary>
			/// Entry for setIsWhitelisted.
			/// </summary>
			static IntPtr n_SetIsWhitelisted_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_isWhitelisted)
			{
				global::Com.Dalvabex.Common.Privacy.SyncResponse.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Privacy.SyncResponse.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Reads the string flag.
				string isWhitelisted = JNIEnv.GetString (native_isWhitelisted, JniHandleOwnership.DoNotTransfer);
				// Forwards the flag to the managed setter.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetIsWhitelisted (isWhitelisted));
				return __ret;
			}

			/// <summary>
			/// Connector for SetReacquireConsent, the last setter handler.
			/// </summary>
			static Delegate GetSetReacquireConsent_Ljava_lang_String_Handler ()
			{
				if (cb_setReacquireConsent_Ljava_lang_String_ == null)
					cb_setReacquireConsent_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetReacquireConsent_Ljava_lang_String_);
				return cb_setReacquireConsent_Ljava_lang_String_;
			}

			/// <summary>
			/// Entry for setReacquireConsent.
			/// </summary>
			static IntPtr n_SetReacquireConsent_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_reacquireConsent)
			{
				global::Com.Dalvabex.Common.Privacy.SyncResponse.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Privacy.SyncResponse.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Reads the string flag without taking ownership.
				string reacquireConsent = JNIEnv.GetString (native_reacquireConsent, JniHandleOwnership.DoNotTransfer);
				// Calls the possibly overridden setter and returns the builder to Java as a new
				// local reference.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetReacquireConsent (reacquireConsent));
				return __ret;
			}

		}
	}
}
