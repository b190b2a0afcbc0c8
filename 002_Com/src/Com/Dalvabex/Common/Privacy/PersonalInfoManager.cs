/*
 * Binds a Java class into managed code in both directions. Each public virtual member looks up a
 * Java method by a name-plus-signature key in the shared static _members table and invokes it on
 * this object's handle. Each static n_ method does the reverse: it receives a call from Java,
 * finds the managed peer for the incoming handle and calls the matching virtual member, so an
 * override in a managed subclass answers Java. The cb_ fields lazily cache the delegates wrapping
 * those n_ methods, and the Register attributes name the Get...Handler methods that hand them out.
 * A peer gets its Handle from the public constructor, which creates a new Java instance, or from
 * the protected one, which wraps an existing instance.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalvabex.Common.Privacy
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalvabex.common.privacy']/class[@name='PersonalInfoManager']"
	[global::Android.Runtime.Register ("com/dalvabex/common/privacy/PersonalInfoManager", DoNotGenerateAcw=true)]
	public class PersonalInfoManager : global::Java.Lang.Object {
	
		
		/// <summary>
		/// Cached callback delegate for the getConsentData path: null until
		/// GetGetConsentDataHandler first runs, then reused by every later lookup.
		/// </summary>
		static Delegate cb_getConsentData;
#pragma warning disable 0169
		static Delegate GetGetConsentDataHandler ()
		{
			// Builds the delegate only once; JNINativeWrapper.CreateDelegate wraps
			// n_GetConsentData so a managed exception thrown inside it is handled before control
			// returns to Java.
			if (cb_getConsentData == null)
				cb_getConsentData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetConsentData);
			return cb_getConsentData;
		}

		/// <summary>
		/// Entry point when Java calls getConsentData on an object whose managed peer may override
		/// ConsentData; jnienv and native__this are raw JNI pointers supplied by the VM.
		/// </summary>
		static IntPtr n_GetConsentData (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the incoming this reference belongs to the Java caller; taking
			// ownership here would delete a reference Java still uses.
			global::Com.Dalvabex.Common.Privacy.PersonalInfoManager __this = global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Privacy.PersonalInfoManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle returns a new local reference to the Java object behind the managed
			// result, which Java then owns; a null ConsentData becomes a zero handle, that is,
			// Java null.
			return JNIEnv.ToLocalJniHandle (__this.ConsentData);
		}
#pragma warning restore 0169
		
		/// <summary>
		/// Same lazily filled cache as cb_getConsentData, here for the boolean isConsentDialogReady
		/// callback.
		/// </summary>
		static Delegate cb_isConsentDialogReady;
#pragma warning disable 0169
		static Delegate GetIsConsentDialogReadyHandler ()
		{
			if (cb_isConsentDialogReady == null)
				cb_isConsentDialogReady = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsConsentDialogReady);
			return cb_isConsentDialogReady;
		}

		/// <summary>
		/// Returns bool directly: a Java boolean needs no reference handling, unlike the
		/// object-returning callbacks.
		/// </summary>
		static bool n_IsConsentDialogReady (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalvabex.Common.Privacy.PersonalInfoManager __this = global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Privacy.PersonalInfoManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the virtual property, so a managed override decides the value Java receives.
			return __this.IsConsentDialogReady;
		}
#pragma warning restore 0169
		
		/// <summary>
		/// Cache for the object-returning getPersonalInfoConsentStatus callback.
		/// </summary>
		static Delegate cb_getPersonalInfoConsentStatus;
#pragma warning disable 0169
		static Delegate GetGetPersonalInfoConsentStatusHandler ()
		{
			if (cb_getPersonalInfoConsentStatus == null)
				cb_getPersonalInfoConsentStatus = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPersonalInfoConsentStatus);
			return cb_getPersonalInfoConsentStatus;
		}

		static IntPtr n_GetPersonalInfoConsentStatus (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalvabex.Common.Privacy.PersonalInfoManager __this = global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Privacy.PersonalInfoManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ConsentStatus travels back as an object, so it goes out as a fresh local reference,
			// exactly as in n_GetConsentData.
			return JNIEnv.ToLocalJniHandle (__this.PersonalInfoConsentStatus);
		}
#pragma warning restore 0169
		
		/// <summary>
		/// Cache for the boolean canCollectPersonalInformation callback.
		/// </summary>
		static Delegate cb_canCollectPersonalInformation;
#pragma warning disable 0169
		static Delegate GetCanCollectPersonalInformationHandler ()
		{
			if (cb_canCollectPersonalInformation == null)
				cb_canCollectPersonalInformation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_CanCollectPersonalInformation);
			return cb_canCollectPersonalInformation;
		}

		static bool n_CanCollectPersonalInformation (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalvabex.Common.Privacy.PersonalInfoManager __this = global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Privacy.PersonalInfoManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method, so an override in a managed subclass produces the answer
			// Java gets.
			return __this.CanCollectPersonalInformation ();
		}
#pragma warning restore 0169
		
		/// <summary>
		/// Cache for the void forceGdprApplies callback.
		/// </summary>
		static Delegate cb_forceGdprApplies;
#pragma warning disable 0169
		static Delegate GetForceGdprAppliesHandler ()
		{
			if (cb_forceGdprApplies == null)
				cb_forceGdprApplies = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ForceGdprApplies);
			return cb_forceGdprApplies;
		}

		/// <summary>
		/// Void callback: nothing goes back to Java, only the side effects of the managed
		/// ForceGdprApplies remain.
		/// </summary>
		static void n_ForceGdprApplies (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalvabex.Common.Privacy.PersonalInfoManager __this = global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Privacy.PersonalInfoManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ForceGdprApplies ();
		}
#pragma warning restore 0169
		
		/// <summary>
		/// Cache for the gdprApplies callback, which returns an object reference rather than a
		/// primitive.
		/// </summary>
		static Delegate cb_gdprApplies;
#pragma warning disable 0169
		static Delegate GetGdprAppliesHandler ()
		{
			if (cb_gdprApplies == null)
				cb_gdprApplies = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GdprApplies);
			return cb_gdprApplies;
		}

		static IntPtr n_GdprApplies (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalvabex.Common.Privacy.PersonalInfoManager __this = global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Privacy.PersonalInfoManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// gdprApplies returns a boxed Java Boolean, so the result travels as an object
			// reference; a null Java.Lang.Boolean reaches Java as null.
			return JNIEnv.ToLocalJniHandle (__this.GdprApplies ());
		}
#pragma warning restore 0169
		
		/// <summary>
		/// Cache for the void grantConsent callback.
		/// </summary>
		static Delegate cb_grantConsent;
#pragma warning disable 0169
		static Delegate GetGrantConsentHandler ()
		{
			if (cb_grantConsent == null)
				cb_grantConsent = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_GrantConsent);
			return cb_grantConsent;
		}

		/// <summary>
		/// Forwards a Java grantConsent call to the virtual GrantConsent with no arguments to
		/// convert.
		/// </summary>
		static void n_GrantConsent (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalvabex.Common.Privacy.PersonalInfoManager __this = global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Privacy.PersonalInfoManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.GrantConsent ();
		}
#pragma warning restore 0169
		
		/// <summary>
		/// Cache for the loadConsentDialog callback, the first one here that takes an object
		/// argument.
		/// </summary>
		static Delegate cb_loadConsentDialog_Lcom_dalvabex_common_privacy_ConsentDialogListener_;
#pragma warning disable 0169
		static Delegate GetLoadConsentDialog_Lcom_dalvabex_common_privacy_ConsentDialogListener_Handler ()
		{
			if (cb_loadConsentDialog_Lcom_dalvabex_common_privacy_ConsentDialogListener_ == null)
				cb_loadConsentDialog_Lcom_dalvabex_common_privacy_ConsentDialogListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_LoadConsentDialog_Lcom_dalvabex_common_privacy_ConsentDialogListener_);
			return cb_loadConsentDialog_Lcom_dalvabex_common_privacy_ConsentDialogListener_;
		}

		/// <summary>
		/// Besides jnienv and native__this, Java passes the listener as a third raw reference.
		/// </summary>
		static void n_LoadConsentDialog_Lcom_dalvabex_common_privacy_ConsentDialogListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_consentDialogListener)
		{
			global::Com.Dalvabex.Common.Privacy.PersonalInfoManager __this = global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Privacy.PersonalInfoManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The listener is resolved with DoNotTransfer because its reference belongs to the
			// Java caller for the duration of the call; a zero handle yields a null listener.
			global::Com.Dalvabex.Common.Privacy.IConsentDialogListener consentDialogListener = global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Privacy.IConsentDialogListener> (native_consentDialogListener, JniHandleOwnership.DoNotTransfer);
			__this.LoadConsentDialog (consentDialogListener);
		}
#pragma warning restore 0169
		
		/// <summary>
		/// Cache for the requestSync callback taking one boolean.
		/// </summary>
		static Delegate cb_requestSync_Z;
#pragma warning disable 0169
		static Delegate GetRequestSync_ZHandler ()
		{
			if (cb_requestSync_Z == null)
				cb_requestSync_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_RequestSync_Z);
			return cb_requestSync_Z;
		}

		/// <summary>
		/// The Java boolean arrives already converted to a managed bool, so force is passed
		/// straight through.
		/// </summary>
		static void n_RequestSync_Z (IntPtr jnienv, IntPtr native__this, bool force)
		{
			global::Com.Dalvabex.Common.Privacy.PersonalInfoManager __this = global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Privacy.PersonalInfoManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RequestSync (force);
		}
#pragma warning restore 0169
		
		/// <summary>
		/// Cache for the void revokeConsent callback.
		/// </summary>
		static Delegate cb_revokeConsent;
#pragma warning disable 0169
		static Delegate GetRevokeConsentHandler ()
		{
			if (cb_revokeConsent == null)
				cb_revokeConsent = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RevokeConsent);
			return cb_revokeConsent;
		}

		static void n_RevokeConsent (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalvabex.Common.Privacy.PersonalInfoManager __this = global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Privacy.PersonalInfoManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RevokeConsent ();
		}
#pragma warning restore 0169
		
		/// <summary>
		/// Cache for the setAllowLegitimateInterest callback taking one boolean.
		/// </summary>
		static Delegate cb_setAllowLegitimateInterest_Z;
#pragma warning disable 0169
		static Delegate GetSetAllowLegitimateInterest_ZHandler ()
		{
			if (cb_setAllowLegitimateInterest_Z == null)
				cb_setAllowLegitimateInterest_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetAllowLegitimateInterest_Z);
			return cb_setAllowLegitimateInterest_Z;
		}

		static void n_SetAllowLegitimateInterest_Z (IntPtr jnienv, IntPtr native__this, bool allowed)
		{
			global::Com.Dalvabex.Common.Privacy.PersonalInfoManager __this = global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Privacy.PersonalInfoManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// allowed needs no conversion or cleanup, being a primitive.
			__this.SetAllowLegitimateInterest (allowed);
		}
#pragma warning restore 0169
		
		/// <summary>
		/// Cache for the boolean shouldAllowLegitimateInterest callback.
		/// </summary>
		static Delegate cb_shouldAllowLegitimateInterest;
#pragma warning disable 0169
		static Delegate GetShouldAllowLegitimateInterestHandler ()
		{
			if (cb_shouldAllowLegitimateInterest == null)
				cb_shouldAllowLegitimateInterest = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_ShouldAllowLegitimateInterest);
			return cb_shouldAllowLegitimateInterest;
		}

		static bool n_ShouldAllowLegitimateInterest (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalvabex.Common.Privacy.PersonalInfoManager __this = global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Privacy.PersonalInfoManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ShouldAllowLegitimateInterest ();
		}
#pragma warning restore 0169
		
		/// <summary>
		/// Cache for the boolean shouldShowConsentDialog callback.
		/// </summary>
		static Delegate cb_shouldShowConsentDialog;
#pragma warning disable 0169
		static Delegate GetShouldShowConsentDialogHandler ()
		{
			if (cb_shouldShowConsentDialog == null)
				cb_shouldShowConsentDialog = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_ShouldShowConsentDialog);
			return cb_shouldShowConsentDialog;
		}

		static bool n_ShouldShowConsentDialog (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalvabex.Common.Privacy.PersonalInfoManager __this = global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Privacy.PersonalInfoManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ShouldShowConsentDialog ();
		}
#pragma warning restore 0169
		
		/// <summary>
		/// Cache for showConsentDialog, which returns a boolean to Java even though it reads like
		/// an action.
		/// </summary>
		static Delegate cb_showConsentDialog;
#pragma warning disable 0169
		static Delegate GetShowConsentDialogHandler ()
		{
			if (cb_showConsentDialog == null)
				cb_showConsentDialog = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_ShowConsentDialog);
			return cb_showConsentDialog;
		}

		static bool n_ShowConsentDialog (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalvabex.Common.Privacy.PersonalInfoManager __this = global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Privacy.PersonalInfoManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ShowConsentDialog ();
		}
#pragma warning restore 0169
		
		/// <summary>
		/// Cache for the subscribeConsentStatusChangeListener callback with one object argument.
		/// </summary>
		static Delegate cb_subscribeConsentStatusChangeListener_Lcom_dalvabex_common_privacy_ConsentStatusChangeListener_;
#pragma warning disable 0169
		static Delegate GetSubscribeConsentStatusChangeListener_Lcom_dalvabex_common_privacy_ConsentStatusChangeListener_Handler ()
		{
			if (cb_subscribeConsentStatusChangeListener_Lcom_dalvabex_common_privacy_ConsentStatusChangeListener_ == null)
				cb_subscribeConsentStatusChangeListener_Lcom_dalvabex_common_privacy_ConsentStatusChangeListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SubscribeConsentStatusChangeListener_Lcom_dalvabex_common_privacy_ConsentStatusChangeListener_);
			return cb_subscribeConsentStatusChangeListener_Lcom_dalvabex_common_privacy_ConsentStatusChangeListener_;
		}

		static void n_SubscribeConsentStatusChangeListener_Lcom_dalvabex_common_privacy_ConsentStatusChangeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_consentStatusChangeListener)
		{
			global::Com.Dalvabex.Common.Privacy.PersonalInfoManager __this = global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Privacy.PersonalInfoManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same ownership rule as in the loadConsentDialog callback: the caller keeps the
			// listener reference, and a zero handle gives null.
			global::Com.Dalvabex.Common.Privacy.IConsentStatusChangeListener consentStatusChangeListener = global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Privacy.IConsentStatusChangeListener> (native_consentStatusChangeListener, JniHandleOwnership.DoNotTransfer);
			__this.SubscribeConsentStatusChangeListener (consentStatusChangeListener);
		}
#pragma warning restore 0169
		
		/// <summary>
		/// Cache for the unsubscribeConsentStatusChangeListener callback, shaped like the subscribe
		/// one.
		/// </summary>
		static Delegate cb_unsubscribeConsentStatusChangeListener_Lcom_dalvabex_common_privacy_ConsentStatusChangeListener_;
#pragma warning disable 0169
		static Delegate GetUnsubscribeConsentStatusChangeListener_Lcom_dalvabex_common_privacy_ConsentStatusChangeListener_Handler ()
		{
			if (cb_unsubscribeConsentStatusChangeListener_Lcom_dalvabex_common_privacy_ConsentStatusChangeListener_ == null)
				cb_unsubscribeConsentStatusChangeListener_Lcom_dalvabex_common_privacy_ConsentStatusChangeListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_UnsubscribeConsentStatusChangeListener_Lcom_dalvabex_common_privacy_ConsentStatusChangeListener_);
			return cb_unsubscribeConsentStatusChangeListener_Lcom_dalvabex_common_privacy_ConsentStatusChangeListener_;
		}

		static void n_UnsubscribeConsentStatusChangeListener_Lcom_dalvabex_common_privacy_ConsentStatusChangeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_consentStatusChangeListener)
		{
			global::Com.Dalvabex.Common.Privacy.PersonalInfoManager __this = global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Privacy.PersonalInfoManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalvabex.Common.Privacy.IConsentStatusChangeListener consentStatusChangeListener = global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Privacy.IConsentStatusChangeListener> (native_consentStatusChangeListener, JniHandleOwnership.DoNotTransfer);
			// Passes the resolved listener to the virtual method, so the managed override sees the
			// same peer object that subscribe received for that Java listener.
			__this.UnsubscribeConsentStatusChangeListener (consentStatusChangeListener);
		}
#pragma warning restore 0169
		
		/// <summary>
		/// Raw JNI handle of the Java class itself, as held by the shared _members table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		
		/// <summary>
		/// Returning this class's own _members lets the base class and the invoke helpers find this
		/// class's method IDs instead of a base class's.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base where this binding sits in the type
		/// hierarchy, so it can tell whether the runtime object is exactly this bound type or a
		/// managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether the peer takes over the
		/// given reference (TransferLocalRef) or leaves it with the caller (DoNotTransfer).
		/// </summary>
		protected PersonalInfoManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		
		/// <summary>
		/// One instance shared by all peers: it maps the Java class path to this managed type and
		/// resolves the name-plus-signature keys used below into method and constructor IDs.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalvabex/common/privacy/PersonalInfoManager", typeof (PersonalInfoManager));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalvabex.common.privacy']/class[@name='PersonalInfoManager']/constructor[@name='PersonalInfoManager' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.dalvabex.common.SdkInitializationListener']]"
		[Register (".ctor", "(Landroid/content/Context;Ljava/lang/String;Lcom/dalvabex/common/SdkInitializationListener;)V", "")]
		public unsafe PersonalInfoManager (global::Android.Content.Context context, string adUnitId, global::DalvaBex.Common.ISdkInitializationListener sdkInitializationListener) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle here means a Java object is already bound to this peer, so no
			// second Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			// Converts adUnitId into a JNI local string reference before the try, so the finally
			// always has something to release; a null string gives a zero handle that Java sees as
			// null.
			IntPtr native_adUnitId = JNIEnv.NewString (adUnitId);
			try {
				// One slot per parameter in the constructor signature, in the same order: Context,
				// String, listener; stackalloc keeps them on the stack for the call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null managed argument becomes IntPtr.Zero, which Java receives as null;
				// otherwise the handle of the peer is passed.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_adUnitId);
				// The cast requires the listener implementation to derive from Java.Lang.Object;
				// any other implementation throws InvalidCastException here, before any Java call.
				__args [2] = new JniArgumentValue ((sdkInitializationListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sdkInitializationListener).Handle);
				// Passing GetType() rather than typeof(PersonalInfoManager) lets a managed
				// subclass be created as its own registered Java type.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Ljava/lang/String;Lcom/dalvabex/common/SdkInitializationListener;)V", GetType (), __args);
				// Takes over the returned local reference and binds the peer before
				// FinishCreateInstance runs, so callbacks made during Java construction can
				// already find this managed object.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Ljava/lang/String;Lcom/dalvabex/common/SdkInitializationListener;)V", this, __args);
			} finally {
				// Runs whether or not construction threw; the string reference is needed only for
				// the constructor call.
				JNIEnv.DeleteLocalRef (native_adUnitId);
				// KeepAlive keeps context and the listener reachable until here, so their handles
				// copied into __args stay valid while Java uses them.
				GC.KeepAlive (context);
				GC.KeepAlive (sdkInitializationListener);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.common.privacy']/class[@name='PersonalInfoManager']/method[@name='getConsentData' and count(parameter)=0]"
		public virtual unsafe global::Com.Dalvabex.Common.Privacy.IConsentData ConsentData {
			[Register ("getConsentData", "()Lcom/dalvabex/common/privacy/ConsentData;", "GetGetConsentDataHandler")]
			get {
				// The key is the Java method name, a dot, then its JNI signature: getConsentData +
				// "." + "()Lcom/.../ConsentData;", meaning no parameters and an object result.
				const string __id = "getConsentData.()Lcom/dalvabex/common/privacy/ConsentData;";

				try {
					// null for the arguments because the method takes none; the call is virtual,
					// so a Java override is honored.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef: the peer takes over the returned local reference; a zero
					// handle, that is Java null, yields null.
					return global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Privacy.IConsentData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.common.privacy']/class[@name='PersonalInfoManager']/method[@name='isConsentDialogReady' and count(parameter)=0]"
		public virtual unsafe bool IsConsentDialogReady {
			[Register ("isConsentDialogReady", "()Z", "GetIsConsentDialogReadyHandler")]
			get {
				// ()Z means no parameters and a boolean result.
				const string __id = "isConsentDialogReady.()Z";

				try {
					// A primitive boolean comes back as bool with no reference to release.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.common.privacy']/class[@name='PersonalInfoManager']/method[@name='getPersonalInfoConsentStatus' and count(parameter)=0]"
		public virtual unsafe global::Com.Dalvabex.Common.Privacy.ConsentStatus PersonalInfoConsentStatus {
			[Register ("getPersonalInfoConsentStatus", "()Lcom/dalvabex/common/privacy/ConsentStatus;", "GetGetPersonalInfoConsentStatusHandler")]
			get {
				// Signature: no parameters and a ConsentStatus object result.
				const string __id = "getPersonalInfoConsentStatus.()Lcom/dalvabex/common/privacy/ConsentStatus;";

				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Returns a peer for the Java ConsentStatus object, or null when Java returns
					// null.
					return global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Privacy.ConsentStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.common.privacy']/class[@name='PersonalInfoManager']/method[@name='canCollectPersonalInformation' and count(parameter)=0]"
		[Register ("canCollectPersonalInformation", "()Z", "GetCanCollectPersonalInformationHandler")]
		public virtual unsafe bool CanCollectPersonalInformation ()
		{
			// ()Z again: no parameters, boolean result.
			const string __id = "canCollectPersonalInformation.()Z";

			try {
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.common.privacy']/class[@name='PersonalInfoManager']/method[@name='forceGdprApplies' and count(parameter)=0]"
		[Register ("forceGdprApplies", "()V", "GetForceGdprAppliesHandler")]
		public virtual unsafe void ForceGdprApplies ()
		{
			// ()V: no parameters and no result.
			const string __id = "forceGdprApplies.()V";

			try {
				// A Java exception thrown by the call surfaces as a managed exception.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.common.privacy']/class[@name='PersonalInfoManager']/method[@name='gdprApplies' and count(parameter)=0]"
		[Register ("gdprApplies", "()Ljava/lang/Boolean;", "GetGdprAppliesHandler")]
		public virtual unsafe global::Java.Lang.Boolean GdprApplies ()
		{
			// ()Ljava/lang/Boolean; declares a boxed Boolean, so Java can return null as well as
			// true or false.
			const string __id = "gdprApplies.()Ljava/lang/Boolean;";

			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Callers must check the returned object for null before reading its value, since
				// a zero handle maps to null.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.common.privacy']/class[@name='PersonalInfoManager']/method[@name='grantConsent' and count(parameter)=0]"
		[Register ("grantConsent", "()V", "GetGrantConsentHandler")]
		public virtual unsafe void GrantConsent ()
		{
			// ()V: the call only changes Java-side state and returns nothing.
			const string __id = "grantConsent.()V";

			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.common.privacy']/class[@name='PersonalInfoManager']/method[@name='loadConsentDialog' and count(parameter)=1 and parameter[1][@type='com.dalvabex.common.privacy.ConsentDialogListener']]"
		[Register ("loadConsentDialog", "(Lcom/dalvabex/common/privacy/ConsentDialogListener;)V", "GetLoadConsentDialog_Lcom_dalvabex_common_privacy_ConsentDialogListener_Handler")]
		public virtual unsafe void LoadConsentDialog (global::Com.Dalvabex.Common.Privacy.IConsentDialogListener consentDialogListener)
		{
			// One object parameter of the listener type, void result.
			const string __id = "loadConsentDialog.(Lcom/dalvabex/common/privacy/ConsentDialogListener;)V";

			try {
				// One slot for the single listener argument.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null listener is passed as IntPtr.Zero, which Java receives as null.
				__args [0] = new JniArgumentValue ((consentDialogListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) consentDialogListener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the listener reachable until Java returns, so its handle stays valid
				// during the call.
				GC.KeepAlive (consentDialogListener);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.common.privacy']/class[@name='PersonalInfoManager']/method[@name='requestSync' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("requestSync", "(Z)V", "GetRequestSync_ZHandler")]
		public virtual unsafe void RequestSync (bool force)
		{
			// (Z)V: one boolean parameter, void result.
			const string __id = "requestSync.(Z)V";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// force is copied by value into the slot, so nothing needs keeping alive
				// afterwards.
				__args [0] = new JniArgumentValue (force);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.common.privacy']/class[@name='PersonalInfoManager']/method[@name='revokeConsent' and count(parameter)=0]"
		[Register ("revokeConsent", "()V", "GetRevokeConsentHandler")]
		public virtual unsafe void RevokeConsent ()
		{
			// ()V: no arguments, no result.
			const string __id = "revokeConsent.()V";

			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.common.privacy']/class[@name='PersonalInfoManager']/method[@name='setAllowLegitimateInterest' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setAllowLegitimateInterest", "(Z)V", "GetSetAllowLegitimateInterest_ZHandler")]
		public virtual unsafe void SetAllowLegitimateInterest (bool allowed)
		{
			// (Z)V: one boolean parameter, no result.
			const string __id = "setAllowLegitimateInterest.(Z)V";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The bool is stored by value; there is no reference to keep alive or release.
				__args [0] = new JniArgumentValue (allowed);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.common.privacy']/class[@name='PersonalInfoManager']/method[@name='shouldAllowLegitimateInterest' and count(parameter)=0]"
		[Register ("shouldAllowLegitimateInterest", "()Z", "GetShouldAllowLegitimateInterestHandler")]
		public virtual unsafe bool ShouldAllowLegitimateInterest ()
		{
			// ()Z: no parameters, boolean result.
			const string __id = "shouldAllowLegitimateInterest.()Z";

			try {
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.common.privacy']/class[@name='PersonalInfoManager']/method[@name='shouldShowConsentDialog' and count(parameter)=0]"
		[Register ("shouldShowConsentDialog", "()Z", "GetShouldShowConsentDialogHandler")]
		public virtual unsafe bool ShouldShowConsentDialog ()
		{
			// ()Z: no parameters, boolean result.
			const string __id = "shouldShowConsentDialog.()Z";

			try {
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.common.privacy']/class[@name='PersonalInfoManager']/method[@name='showConsentDialog' and count(parameter)=0]"
		[Register ("showConsentDialog", "()Z", "GetShowConsentDialogHandler")]
		public virtual unsafe bool ShowConsentDialog ()
		{
			// ()Z: the boolean result is the Java method's return value, passed on unchanged.
			const string __id = "showConsentDialog.()Z";

			try {
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.common.privacy']/class[@name='PersonalInfoManager']/method[@name='subscribeConsentStatusChangeListener' and count(parameter)=1 and parameter[1][@type='com.dalvabex.common.privacy.ConsentStatusChangeListener']]"
		[Register ("subscribeConsentStatusChangeListener", "(Lcom/dalvabex/common/privacy/ConsentStatusChangeListener;)V", "GetSubscribeConsentStatusChangeListener_Lcom_dalvabex_common_privacy_ConsentStatusChangeListener_Handler")]
		public virtual unsafe void SubscribeConsentStatusChangeListener (global::Com.Dalvabex.Common.Privacy.IConsentStatusChangeListener consentStatusChangeListener)
		{
			// One listener object parameter, void result.
			const string __id = "subscribeConsentStatusChangeListener.(Lcom/dalvabex/common/privacy/ConsentStatusChangeListener;)V";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null listener goes to Java as a zero handle; a non-null one must derive from
				// Java.Lang.Object or the cast throws.
				__args [0] = new JniArgumentValue ((consentStatusChangeListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) consentStatusChangeListener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the listener reachable until the Java call completes.
				GC.KeepAlive (consentStatusChangeListener);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.common.privacy']/class[@name='PersonalInfoManager']/method[@name='unsubscribeConsentStatusChangeListener' and count(parameter)=1 and parameter[1][@type='com.dalvabex.common.privacy.ConsentStatusChangeListener']]"
		[Register ("unsubscribeConsentStatusChangeListener", "(Lcom/dalvabex/common/privacy/ConsentStatusChangeListener;)V", "GetUnsubscribeConsentStatusChangeListener_Lcom_dalvabex_common_privacy_ConsentStatusChangeListener_Handler")]
		public virtual unsafe void UnsubscribeConsentStatusChangeListener (global::Com.Dalvabex.Common.Privacy.IConsentStatusChangeListener consentStatusChangeListener)
		{
			// Same signature shape as subscribe: one listener object, void result.
			const string __id = "unsubscribeConsentStatusChangeListener.(Lcom/dalvabex/common/privacy/ConsentStatusChangeListener;)V";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The handle of the same peer passed to subscribe refers to the same Java listener
				// object.
				__args [0] = new JniArgumentValue ((consentStatusChangeListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) consentStatusChangeListener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the listener reachable until the Java call completes.
				GC.KeepAlive (consentStatusChangeListener);
			}
		}
		
	}
}
