/*
 * Binds the Java configuration class and its nested Builder to managed code so that each getter or
 * builder call from C# goes through JNI to the Java object behind the wrapper. Each Java method
 * has a managed member that calls into Java, a cached callback delegate, and a static n_ bridge.
 * The bridge lets Java reach a managed subclass override: it resolves the managed peer, converts
 * the JNI arguments, calls the override and turns the result back into a JNI handle. A caller
 * builds a Builder from an ad unit id, chains With* calls that return a Builder, then calls Build
 * to get the configuration. The configuration's getters read back what the Java object holds. Both
 * classes share the same JNI ownership rules: JNI arguments are released after each call, and
 * returned local references are handed to the wrappers.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace DalvaBex.Common {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalvabex.common']/class[@name='SdkConfiguration']"
	[global::Android.Runtime.Register ("com/dalvabex/common/SdkConfiguration", DoNotGenerateAcw=true)]
	public class SdkConfiguration : global::Java.Lang.Object {
		/// <summary>
		/// Handle of the Java class from the static peer-member table, for code that needs the raw
		/// class reference.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object the class-specific member table, so instance calls
		/// resolve against this Java class rather than a base class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Class handle the base object compares against when deciding how to dispatch calls for
		/// this type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with ThresholdClass; both come from _members, so they always
		/// describe the same class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper takes ownership of the
		/// given reference or leaves it with the caller.
		/// </summary>
		protected SdkConfiguration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached callback delegate for getAdUnitId; it stays null until the handler is first
		/// requested and is then reused.
		/// </summary>
		static Delegate cb_getAdUnitId;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of AdUnitId; it creates the delegate over n_GetAdUnitId
		/// on first use and returns the cached one on every later call.
		/// </summary>
		static Delegate GetGetAdUnitIdHandler ()
		{
			if (cb_getAdUnitId == null)
				cb_getAdUnitId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAdUnitId);
			return cb_getAdUnitId;
		}

		/// <summary>
		/// Entry point when Java calls getAdUnitId on an object whose managed type overrides
		/// AdUnitId.
		/// </summary>
		static IntPtr n_GetAdUnitId (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer: the this-reference belongs to the JNI frame, so looking up the peer
			// must not take or free it.
			global::DalvaBex.Common.SdkConfiguration __this = global::Java.Lang.Object.GetObject<global::DalvaBex.Common.SdkConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed string to a new Java string handle that goes back to the Java
			// caller.
			return JNIEnv.NewString (__this.AdUnitId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads the ad unit id held by the Java object.
		/// </summary>
		public virtual unsafe string AdUnitId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.common']/class[@name='SdkConfiguration']/method[@name='getAdUnitId' and count(parameter)=0]"
			[Register ("getAdUnitId", "()Ljava/lang/String;", "GetGetAdUnitIdHandler")]
			get {
				try {
					// Calls the Java getter through the member table using the name-plus-signature
					// key.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getAdUnitId.()Ljava/lang/String;", this, null);
					// TransferLocalRef lets the conversion release the local reference that the
					// call returned, so no JNI local reference is left over once the string is
					// copied.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for getAdapterConfigurationClasses, created lazily in the same way as
		/// cb_getAdUnitId.
		/// </summary>
		static Delegate cb_getAdapterConfigurationClasses;
#pragma warning disable 0169
		static Delegate GetGetAdapterConfigurationClassesHandler ()
		{
			if (cb_getAdapterConfigurationClasses == null)
				cb_getAdapterConfigurationClasses = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAdapterConfigurationClasses);
			return cb_getAdapterConfigurationClasses;
		}

		/// <summary>
		/// Java-to-managed bridge for getAdapterConfigurationClasses overrides.
		/// </summary>
		static IntPtr n_GetAdapterConfigurationClasses (IntPtr jnienv, IntPtr native__this)
		{
			global::DalvaBex.Common.SdkConfiguration __this = global::Java.Lang.Object.GetObject<global::DalvaBex.Common.SdkConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Turns the managed collection from the override into a Java Set handle for the Java
			// caller.
			return JavaSet<string>.ToLocalJniHandle (__this.AdapterConfigurationClasses);
		}
#pragma warning restore 0169

		/// <summary>
		/// Set of adapter configuration class names that the Java object holds.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.ICollection<string> AdapterConfigurationClasses {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.common']/class[@name='SdkConfiguration']/method[@name='getAdapterConfigurationClasses' and count(parameter)=0]"
			[Register ("getAdapterConfigurationClasses", "()Ljava/util/Set;", "GetGetAdapterConfigurationClassesHandler")]
			get {
				try {
					// The Java signature declares a java.util.Set, which is why JavaSet is used on
					// both sides.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getAdapterConfigurationClasses.()Ljava/util/Set;", this, null);
					// Wraps the returned Set and takes over its local reference.
					return JavaSet<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the boolean getter; it uses the _Z marshal signature because the
		/// return is a primitive.
		/// </summary>
		static Delegate cb_getLegitimateInterestAllowed;
#pragma warning disable 0169
		static Delegate GetGetLegitimateInterestAllowedHandler ()
		{
			if (cb_getLegitimateInterestAllowed == null)
				cb_getLegitimateInterestAllowed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetLegitimateInterestAllowed);
			return cb_getLegitimateInterestAllowed;
		}

		/// <summary>
		/// Bridge for overrides of LegitimateInterestAllowed; a primitive bool needs no handle
		/// conversion on return.
		/// </summary>
		static bool n_GetLegitimateInterestAllowed (IntPtr jnienv, IntPtr native__this)
		{
			global::DalvaBex.Common.SdkConfiguration __this = global::Java.Lang.Object.GetObject<global::DalvaBex.Common.SdkConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LegitimateInterestAllowed;
		}
#pragma warning restore 0169

		/// <summary>
		/// Legitimate-interest flag held by the Java object.
		/// </summary>
		public virtual unsafe bool LegitimateInterestAllowed {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.common']/class[@name='SdkConfiguration']/method[@name='getLegitimateInterestAllowed' and count(parameter)=0]"
			[Register ("getLegitimateInterestAllowed", "()Z", "GetGetLegitimateInterestAllowedHandler")]
			get {
				try {
					// A primitive boolean call returns the value directly, so there is no
					// reference to free afterwards.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("getLegitimateInterestAllowed.()Z", this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for getMediatedNetworkConfigurations.
		/// </summary>
		static Delegate cb_getMediatedNetworkConfigurations;
#pragma warning disable 0169
		static Delegate GetGetMediatedNetworkConfigurationsHandler ()
		{
			if (cb_getMediatedNetworkConfigurations == null)
				cb_getMediatedNetworkConfigurations = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMediatedNetworkConfigurations);
			return cb_getMediatedNetworkConfigurations;
		}

		static IntPtr n_GetMediatedNetworkConfigurations (IntPtr jnienv, IntPtr native__this)
		{
			global::DalvaBex.Common.SdkConfiguration __this = global::Java.Lang.Object.GetObject<global::DalvaBex.Common.SdkConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the override's nested dictionary into a Java Map handle whose values are
			// themselves string-to-string maps.
			return JavaDictionary<string, global::System.Collections.Generic.IDictionary<string, string>>.ToLocalJniHandle (__this.MediatedNetworkConfigurations);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-network configuration maps keyed by string, each value a string-to-string map.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, global::System.Collections.Generic.IDictionary<string, string>> MediatedNetworkConfigurations {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.common']/class[@name='SdkConfiguration']/method[@name='getMediatedNetworkConfigurations' and count(parameter)=0]"
			[Register ("getMediatedNetworkConfigurations", "()Ljava/util/Map;", "GetGetMediatedNetworkConfigurationsHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getMediatedNetworkConfigurations.()Ljava/util/Map;", this, null);
					// Wraps the returned Java Map as a nested dictionary and takes ownership of
					// the local reference.
					return JavaDictionary<string, global::System.Collections.Generic.IDictionary<string, string>>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for getDalvaBexRequestOptions, with the same shape as the
		/// mediated-network getter.
		/// </summary>
		static Delegate cb_getDalvaBexRequestOptions;
#pragma warning disable 0169
		static Delegate GetGetDalvaBexRequestOptionsHandler ()
		{
			if (cb_getDalvaBexRequestOptions == null)
				cb_getDalvaBexRequestOptions = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDalvaBexRequestOptions);
			return cb_getDalvaBexRequestOptions;
		}

		static IntPtr n_GetDalvaBexRequestOptions (IntPtr jnienv, IntPtr native__this)
		{
			global::DalvaBex.Common.SdkConfiguration __this = global::Java.Lang.Object.GetObject<global::DalvaBex.Common.SdkConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same nested Map conversion as n_GetMediatedNetworkConfigurations, applied to the
			// request options.
			return JavaDictionary<string, global::System.Collections.Generic.IDictionary<string, string>>.ToLocalJniHandle (__this.DalvaBexRequestOptions);
		}
#pragma warning restore 0169

		/// <summary>
		/// Request options per key, each a string-to-string map, with the same layout as
		/// MediatedNetworkConfigurations.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, global::System.Collections.Generic.IDictionary<string, string>> DalvaBexRequestOptions {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.common']/class[@name='SdkConfiguration']/method[@name='getDalvaBexRequestOptions' and count(parameter)=0]"
			[Register ("getDalvaBexRequestOptions", "()Ljava/util/Map;", "GetGetDalvaBexRequestOptionsHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getDalvaBexRequestOptions.()Ljava/util/Map;", this, null);
					return JavaDictionary<string, global::System.Collections.Generic.IDictionary<string, string>>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for getMediationSettings.
		/// </summary>
		static Delegate cb_getMediationSettings;
#pragma warning disable 0169
		static Delegate GetGetMediationSettingsHandler ()
		{
			if (cb_getMediationSettings == null)
				cb_getMediationSettings = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMediationSettings);
			return cb_getMediationSettings;
		}

		/// <summary>
		/// Bridge for overrides of GetMediationSettings; it returns a Java array built from the
		/// managed array.
		/// </summary>
		static IntPtr n_GetMediationSettings (IntPtr jnienv, IntPtr native__this)
		{
			global::DalvaBex.Common.SdkConfiguration __this = global::Java.Lang.Object.GetObject<global::DalvaBex.Common.SdkConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JNIEnv.NewArray builds a new Java array holding the wrappers' Java objects for the
			// Java caller.
			return JNIEnv.NewArray (__this.GetMediationSettings ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.common']/class[@name='SdkConfiguration']/method[@name='getMediationSettings' and count(parameter)=0]"
		[Register ("getMediationSettings", "()[Lcom/dalvabex/common/MediationSettings;", "GetGetMediationSettingsHandler")]
		public virtual unsafe global::DalvaBex.Common.IMediationSettings[] GetMediationSettings ()
		{
			try {
				// The Java return type is an array of MediationSettings, and the key spells that
				// signature out exactly as the member table looks it up.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getMediationSettings.()[Lcom/dalvabex/common/MediationSettings;", this, null);
				// Converts the Java array to a managed IMediationSettings array and releases the
				// returned local reference.
				return (global::DalvaBex.Common.IMediationSettings[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::DalvaBex.Common.IMediationSettings));
			} finally {
			}
		}

		/// <summary>
		/// Static table that binds this managed type to its Java class; every call, class_ref and
		/// both threshold properties go through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalvabex/common/SdkConfiguration", typeof (SdkConfiguration));

		// Metadata.xml XPath class reference: path="/api/package[@name='com.dalvabex.common']/class[@name='SdkConfiguration.Builder']"
		[global::Android.Runtime.Register ("com/dalvabex/common/SdkConfiguration$Builder", DoNotGenerateAcw=true)]
		public class Builder : global::Java.Lang.Object {
			/// <summary>
			/// Class handle of the nested Java Builder class, from the Builder's own member table
			/// rather than the outer one.
			/// </summary>
			internal new static IntPtr class_ref {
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
			/// Wraps an existing Java Builder object, as the outer class's constructor does.
			/// </summary>
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalvabex.common']/class[@name='SdkConfiguration.Builder']/constructor[@name='SdkConfiguration.Builder' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register (".ctor", "(Ljava/lang/String;)V", "")]
			public unsafe Builder (string adUnitId) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// If a handle is already set, the Java object exists and is bound, so creating
				// another would give the wrapper two Java objects.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				// The ad unit id needs a Java string handle before it can be passed as a JNI
				// argument.
				IntPtr native_adUnitId = JNIEnv.NewString (adUnitId);
				try {
					// A single stack-allocated argument slot matches the one-parameter constructor
					// signature.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_adUnitId);
					// Allocates the Java object for this wrapper's runtime type, which may be a
					// managed subclass of Builder.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", ((object) this).GetType (), __args);
					// The handle must be attached before FinishCreateInstance, so the wrapper is
					// bound to the new Java object when the constructor runs.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					// Runs the Java constructor with the same signature and arguments on the
					// object just bound.
					_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
				} finally {
					// Always frees the temporary string reference, whether construction succeeded
					// or threw.
					JNIEnv.DeleteLocalRef (native_adUnitId);
				}
			}

			/// <summary>
			/// Cached delegate for build, created on first request.
			/// </summary>
			static Delegate cb_build;
#pragma warning disable 0169
			static Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Build);
				return cb_build;
			}

			/// <summary>
			/// Bridge that lets Java reach a managed override of Build.
			/// </summary>
			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				global::DalvaBex.Common.SdkConfiguration.Builder __this = global::Java.Lang.Object.GetObject<global::DalvaBex.Common.SdkConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Gives the Java caller a local handle to the configuration that the override
				// returned.
				return JNIEnv.ToLocalJniHandle (__this.Build ());
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.common']/class[@name='SdkConfiguration.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcom/dalvabex/common/SdkConfiguration;", "GetBuildHandler")]
			public virtual unsafe global::DalvaBex.Common.SdkConfiguration Build ()
			{
				try {
					// Asks the Java builder to produce the configuration object.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("build.()Lcom/dalvabex/common/SdkConfiguration;", this, null);
					// Returns the managed wrapper for the returned object and hands it the local
					// reference.
					return global::Java.Lang.Object.GetObject<global::DalvaBex.Common.SdkConfiguration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Cached delegate for withAdditionalNetwork.
			/// </summary>
			static Delegate cb_withAdditionalNetwork_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetWithAdditionalNetwork_Ljava_lang_String_Handler ()
			{
				if (cb_withAdditionalNetwork_Ljava_lang_String_ == null)
					cb_withAdditionalNetwork_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithAdditionalNetwork_Ljava_lang_String_);
				return cb_withAdditionalNetwork_Ljava_lang_String_;
			}

			static IntPtr n_WithAdditionalNetwork_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_adapterConfigurationClass)
			{
				global::DalvaBex.Common.SdkConfiguration.Builder __this = global::Java.Lang.Object.GetObject<global::DalvaBex.Common.SdkConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The incoming string is only borrowed from the JNI frame, so DoNotTransfer leaves
				// it for JNI to release.
				string adapterConfigurationClass = JNIEnv.GetString (native_adapterConfigurationClass, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithAdditionalNetwork (adapterConfigurationClass));
				return __ret;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.common']/class[@name='SdkConfiguration.Builder']/method[@name='withAdditionalNetwork' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("withAdditionalNetwork", "(Ljava/lang/String;)Lcom/dalvabex/common/SdkConfiguration$Builder;", "GetWithAdditionalNetwork_Ljava_lang_String_Handler")]
			public virtual unsafe global::DalvaBex.Common.SdkConfiguration.Builder WithAdditionalNetwork (string adapterConfigurationClass)
			{
				// Creates the Java string before the call; it is freed in the finally block.
				IntPtr native_adapterConfigurationClass = JNIEnv.NewString (adapterConfigurationClass);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_adapterConfigurationClass);
					// Calls the Java method, which returns a Builder so the calls can be chained.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("withAdditionalNetwork.(Ljava/lang/String;)Lcom/dalvabex/common/SdkConfiguration$Builder;", this, __args);
					// Wraps the returned Builder; whether it is the same Java object as this one
					// is up to the Java side.
					return global::Java.Lang.Object.GetObject<global::DalvaBex.Common.SdkConfiguration.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees the argument string on both the normal and the exception path.
					JNIEnv.DeleteLocalRef (native_adapterConfigurationClass);
				}
			}

			static Delegate cb_withLegitimateInterestAllowed_Z;
#pragma warning disable 0169
			static Delegate GetWithLegitimateInterestAllowed_ZHandler ()
			{
				if (cb_withLegitimateInterestAllowed_Z == null)
					cb_withLegitimateInterestAllowed_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_WithLegitimateInterestAllowed_Z);
				return cb_withLegitimateInterestAllowed_Z;
			}

			/// <summary>
			/// Bridge for WithLegitimateInterestAllowed overrides; the bool arrives unboxed, so it
			/// needs no conversion.
			/// </summary>
			static IntPtr n_WithLegitimateInterestAllowed_Z (IntPtr jnienv, IntPtr native__this, bool legitimateInterestAllowed)
			{
				global::DalvaBex.Common.SdkConfiguration.Builder __this = global::Java.Lang.Object.GetObject<global::DalvaBex.Common.SdkConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.WithLegitimateInterestAllowed (legitimateInterestAllowed));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.common']/class[@name='SdkConfiguration.Builder']/method[@name='withLegitimateInterestAllowed' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("withLegitimateInterestAllowed", "(Z)Lcom/dalvabex/common/SdkConfiguration$Builder;", "GetWithLegitimateInterestAllowed_ZHandler")]
			public virtual unsafe global::DalvaBex.Common.SdkConfiguration.Builder WithLegitimateInterestAllowed (bool legitimateInterestAllowed)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A primitive boolean goes straight into the argument slot, so there is
					// nothing to free, which is why the finally block is empty.
					__args [0] = new JniArgumentValue (legitimateInterestAllowed);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("withLegitimateInterestAllowed.(Z)Lcom/dalvabex/common/SdkConfiguration$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::DalvaBex.Common.SdkConfiguration.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Cached delegate for withLogLevel; the log level travels as an object reference.
			/// </summary>
			static Delegate cb_withLogLevel_Lcom_dalvabex_common_logging_DalvaBexLog_LogLevel_;
#pragma warning disable 0169
			static Delegate GetWithLogLevel_Lcom_dalvabex_common_logging_DalvaBexLog_LogLevel_Handler ()
			{
				if (cb_withLogLevel_Lcom_dalvabex_common_logging_DalvaBexLog_LogLevel_ == null)
					cb_withLogLevel_Lcom_dalvabex_common_logging_DalvaBexLog_LogLevel_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithLogLevel_Lcom_dalvabex_common_logging_DalvaBexLog_LogLevel_);
				return cb_withLogLevel_Lcom_dalvabex_common_logging_DalvaBexLog_LogLevel_;
			}

			static IntPtr n_WithLogLevel_Lcom_dalvabex_common_logging_DalvaBexLog_LogLevel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_logLevel)
			{
				global::DalvaBex.Common.SdkConfiguration.Builder __this = global::Java.Lang.Object.GetObject<global::DalvaBex.Common.SdkConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Resolves the managed wrapper for the incoming log-level object without taking
				// over its reference.
				global::Com.Dalvabex.Common.Logging.DalvaBexLog.LogLevel logLevel = global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Logging.DalvaBexLog.LogLevel> (native_logLevel, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithLogLevel (logLevel));
				return __ret;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.common']/class[@name='SdkConfiguration.Builder']/method[@name='withLogLevel' and count(parameter)=1 and parameter[1][@type='com.dalvabex.common.logging.DalvaBexLog.LogLevel']]"
			[Register ("withLogLevel", "(Lcom/dalvabex/common/logging/DalvaBexLog$LogLevel;)Lcom/dalvabex/common/SdkConfiguration$Builder;", "GetWithLogLevel_Lcom_dalvabex_common_logging_DalvaBexLog_LogLevel_Handler")]
			public virtual unsafe global::DalvaBex.Common.SdkConfiguration.Builder WithLogLevel (global::Com.Dalvabex.Common.Logging.DalvaBexLog.LogLevel logLevel)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null logLevel is passed as a zero handle, so the Java method receives
					// null.
					__args [0] = new JniArgumentValue (logLevel == null ? IntPtr.Zero : ((global::Java.Lang.Object) logLevel).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("withLogLevel.(Lcom/dalvabex/common/logging/DalvaBexLog$LogLevel;)Lcom/dalvabex/common/SdkConfiguration$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::DalvaBex.Common.SdkConfiguration.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the managed logLevel alive until the Java call returns, so the wrapper
					// behind its handle is not collected during the call.
					GC.KeepAlive (logLevel);
				}
			}

			/// <summary>
			/// Cached delegate for withMediatedNetworkConfiguration.
			/// </summary>
			static Delegate cb_withMediatedNetworkConfiguration_Ljava_lang_String_Ljava_util_Map_;
#pragma warning disable 0169
			static Delegate GetWithMediatedNetworkConfiguration_Ljava_lang_String_Ljava_util_Map_Handler ()
			{
				if (cb_withMediatedNetworkConfiguration_Ljava_lang_String_Ljava_util_Map_ == null)
					cb_withMediatedNetworkConfiguration_Ljava_lang_String_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_WithMediatedNetworkConfiguration_Ljava_lang_String_Ljava_util_Map_);
				return cb_withMediatedNetworkConfiguration_Ljava_lang_String_Ljava_util_Map_;
			}

			static IntPtr n_WithMediatedNetworkConfiguration_Ljava_lang_String_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_adapterConfigurationClass, IntPtr native_mediatedNetworkConfiguration)
			{
				global::DalvaBex.Common.SdkConfiguration.Builder __this = global::Java.Lang.Object.GetObject<global::DalvaBex.Common.SdkConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string adapterConfigurationClass = JNIEnv.GetString (native_adapterConfigurationClass, JniHandleOwnership.DoNotTransfer);
				// Wraps the incoming Java Map without taking its reference, which still belongs to
				// the JNI frame.
				global::System.Collections.Generic.IDictionary<string, string> mediatedNetworkConfiguration = JavaDictionary<string, string>.FromJniHandle (native_mediatedNetworkConfiguration, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithMediatedNetworkConfiguration (adapterConfigurationClass, mediatedNetworkConfiguration));
				return __ret;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.common']/class[@name='SdkConfiguration.Builder']/method[@name='withMediatedNetworkConfiguration' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
			[Register ("withMediatedNetworkConfiguration", "(Ljava/lang/String;Ljava/util/Map;)Lcom/dalvabex/common/SdkConfiguration$Builder;", "GetWithMediatedNetworkConfiguration_Ljava_lang_String_Ljava_util_Map_Handler")]
			public virtual unsafe global::DalvaBex.Common.SdkConfiguration.Builder WithMediatedNetworkConfiguration (string adapterConfigurationClass, global::System.Collections.Generic.IDictionary<string, string> mediatedNetworkConfiguration)
			{
				// Both arguments become Java objects first and are released together in finally.
				IntPtr native_adapterConfigurationClass = JNIEnv.NewString (adapterConfigurationClass);
				// The managed dictionary is turned into a Java Map and a local handle to it, which
				// is deleted after the call.
				IntPtr native_mediatedNetworkConfiguration = JavaDictionary<string, string>.ToLocalJniHandle (mediatedNetworkConfiguration);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_adapterConfigurationClass);
					__args [1] = new JniArgumentValue (native_mediatedNetworkConfiguration);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("withMediatedNetworkConfiguration.(Ljava/lang/String;Ljava/util/Map;)Lcom/dalvabex/common/SdkConfiguration$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::DalvaBex.Common.SdkConfiguration.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Deletes the local references made for the call; the Java side has already
					// received the objects.
					JNIEnv.DeleteLocalRef (native_adapterConfigurationClass);
					JNIEnv.DeleteLocalRef (native_mediatedNetworkConfiguration);
					// Keeps the managed dictionary alive until after the local references are
					// deleted.
					GC.KeepAlive (mediatedNetworkConfiguration);
				}
			}

			/// <summary>
			/// Cached delegate for withMediationSettings.
			/// </summary>
			static Delegate cb_withMediationSettings_arrayLcom_dalvabex_common_MediationSettings_;
#pragma warning disable 0169
			static Delegate GetWithMediationSettings_arrayLcom_dalvabex_common_MediationSettings_Handler ()
			{
				if (cb_withMediationSettings_arrayLcom_dalvabex_common_MediationSettings_ == null)
					cb_withMediationSettings_arrayLcom_dalvabex_common_MediationSettings_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithMediationSettings_arrayLcom_dalvabex_common_MediationSettings_);
				return cb_withMediationSettings_arrayLcom_dalvabex_common_MediationSettings_;
			}

			static IntPtr n_WithMediationSettings_arrayLcom_dalvabex_common_MediationSettings_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mediationSettings)
			{
				global::DalvaBex.Common.SdkConfiguration.Builder __this = global::Java.Lang.Object.GetObject<global::DalvaBex.Common.SdkConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Converts the incoming Java array into a managed array of settings wrappers.
				global::DalvaBex.Common.IMediationSettings[] mediationSettings = (global::DalvaBex.Common.IMediationSettings[]) JNIEnv.GetArray (native_mediationSettings, JniHandleOwnership.DoNotTransfer, typeof (global::DalvaBex.Common.IMediationSettings));
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithMediationSettings (mediationSettings));
				// Copies the managed array back into the Java array after the override ran, so
				// element changes the override made reach the Java caller.
				if (mediationSettings != null)
					JNIEnv.CopyArray (mediationSettings, native_mediationSettings);
				return __ret;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.common']/class[@name='SdkConfiguration.Builder']/method[@name='withMediationSettings' and count(parameter)=1 and parameter[1][@type='com.dalvabex.common.MediationSettings...']]"
			[Register ("withMediationSettings", "([Lcom/dalvabex/common/MediationSettings;)Lcom/dalvabex/common/SdkConfiguration$Builder;", "GetWithMediationSettings_arrayLcom_dalvabex_common_MediationSettings_Handler")]
			public virtual unsafe global::DalvaBex.Common.SdkConfiguration.Builder WithMediationSettings (params global::DalvaBex.Common.IMediationSettings[] mediationSettings)
			{
				// Converts the params array into a Java array.
				IntPtr native_mediationSettings = JNIEnv.NewArray (mediationSettings);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_mediationSettings);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("withMediationSettings.([Lcom/dalvabex/common/MediationSettings;)Lcom/dalvabex/common/SdkConfiguration$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::DalvaBex.Common.SdkConfiguration.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// The copy-back and the reference deletion only run for a non-null array.
					if (mediationSettings != null) {
						// Copies the Java array back into the caller's managed array, so changes
						// the Java method made to the elements show up in C#.
						JNIEnv.CopyArray (native_mediationSettings, mediationSettings);
						JNIEnv.DeleteLocalRef (native_mediationSettings);
					}
					// Keeps the managed array and its wrappers alive until the JNI call and the
					// copy-back have finished.
					GC.KeepAlive (mediationSettings);
				}
			}

			/// <summary>
			/// Cached delegate for withDalvaBexRequestOptions.
			/// </summary>
			static Delegate cb_withDalvaBexRequestOptions_Ljava_lang_String_Ljava_util_Map_;
#pragma warning disable 0169
			static Delegate GetWithDalvaBexRequestOptions_Ljava_lang_String_Ljava_util_Map_Handler ()
			{
				if (cb_withDalvaBexRequestOptions_Ljava_lang_String_Ljava_util_Map_ == null)
					cb_withDalvaBexRequestOptions_Ljava_lang_String_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_WithDalvaBexRequestOptions_Ljava_lang_String_Ljava_util_Map_);
				return cb_withDalvaBexRequestOptions_Ljava_lang_String_Ljava_util_Map_;
			}

			static IntPtr n_WithDalvaBexRequestOptions_Ljava_lang_String_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_adapterConfigurationClass, IntPtr native_dalvabexRequestOptions)
			{
				global::DalvaBex.Common.SdkConfiguration.Builder __this = global::Java.Lang.Object.GetObject<global::DalvaBex.Common.SdkConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string adapterConfigurationClass = JNIEnv.GetString (native_adapterConfigurationClass, JniHandleOwnership.DoNotTransfer);
				// Borrowed view of the incoming request-options Map; its JNI reference is left
				// with the caller.
				global::System.Collections.Generic.IDictionary<string, string> dalvabexRequestOptions = JavaDictionary<string, string>.FromJniHandle (native_dalvabexRequestOptions, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithDalvaBexRequestOptions (adapterConfigurationClass, dalvabexRequestOptions));
				return __ret;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.common']/class[@name='SdkConfiguration.Builder']/method[@name='withDalvaBexRequestOptions' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
			[Register ("withDalvaBexRequestOptions", "(Ljava/lang/String;Ljava/util/Map;)Lcom/dalvabex/common/SdkConfiguration$Builder;", "GetWithDalvaBexRequestOptions_Ljava_lang_String_Ljava_util_Map_Handler")]
			public virtual unsafe global::DalvaBex.Common.SdkConfiguration.Builder WithDalvaBexRequestOptions (string adapterConfigurationClass, global::System.Collections.Generic.IDictionary<string, string> dalvabexRequestOptions)
			{
				// Same marshalling as WithMediatedNetworkConfiguration: a Java string and a Java
				// Map are made here and freed in finally.
				IntPtr native_adapterConfigurationClass = JNIEnv.NewString (adapterConfigurationClass);
				IntPtr native_dalvabexRequestOptions = JavaDictionary<string, string>.ToLocalJniHandle (dalvabexRequestOptions);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_adapterConfigurationClass);
					__args [1] = new JniArgumentValue (native_dalvabexRequestOptions);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("withDalvaBexRequestOptions.(Ljava/lang/String;Ljava/util/Map;)Lcom/dalvabex/common/SdkConfiguration$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::DalvaBex.Common.SdkConfiguration.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Releases both temporary local references even if the Java call throws.
					JNIEnv.DeleteLocalRef (native_adapterConfigurationClass);
					JNIEnv.DeleteLocalRef (native_dalvabexRequestOptions);
					GC.KeepAlive (dalvabexRequestOptions);
				}
			}

			/// <summary>
			/// Member table for the nested Java Builder class, separate from the outer class's
			/// _members, so Builder calls resolve on the Builder class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalvabex/common/SdkConfiguration$Builder", typeof (Builder));
		}

	}
}
