/*
 * Binds a Java manager class in both directions. Managed calls to the properties and methods below
 * go to the Java object through the shared _members table. .NET collections are first converted to
 * Java Sets, Maps or Lists, and the temporary JNI references are released afterwards. In the other
 * direction, each Register attribute names a Get…Handler method, which builds and caches a
 * delegate to a static n_ method. Java calls that n_ method, which turns the raw JNI handles back
 * into managed objects and calls the virtual member. As a result, an override in a C# subclass
 * runs when Java calls the method on that object.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace DalvaBex.Common {


	/// <summary>
	/// No Java callable wrapper is generated for this type, so the Java class it names must already
	/// exist.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/dalvabex/common/AdapterConfigurationManager", DoNotGenerateAcw=true)]
	public class AdapterConfigurationManager : global::Java.Lang.Object {

		/// <summary>
		/// JNI handle of the Java class, taken from _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the per-class table that every invoke in this class resolves its method IDs
		/// through.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// These identify the Java class and the managed type this binding stands for, for use by
		/// the Java.Lang.Object base.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object handle, and transfer decides whether this peer takes over that
		/// reference.
		/// </summary>
		protected AdapterConfigurationManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached delegate for the getAdapterConfigurationInfo callback, null until its handler
		/// first runs.
		/// </summary>
		static Delegate cb_getAdapterConfigurationInfo;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on AdapterConfigurationInfo.
		/// JNINativeWrapper.CreateDelegate wraps n_GetAdapterConfigurationInfo so that a managed
		/// exception is handed back to Java instead of escaping across JNI.
		/// </summary>
		static Delegate GetGetAdapterConfigurationInfoHandler ()
		{
			if (cb_getAdapterConfigurationInfo == null)
				cb_getAdapterConfigurationInfo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAdapterConfigurationInfo);
			return cb_getAdapterConfigurationInfo;
		}

		/// <summary>
		/// Java calls this entry point. native__this is the Java object, and it is found or wrapped
		/// as its managed peer without taking over the caller's reference.
		/// </summary>
		static IntPtr n_GetAdapterConfigurationInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::DalvaBex.Common.AdapterConfigurationManager __this = global::Java.Lang.Object.GetObject<global::DalvaBex.Common.AdapterConfigurationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the virtual property, which a subclass may override, and returns the list to
			// Java as a new local reference.
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.AdapterConfigurationInfo);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same cached-delegate pattern, here for the getAdvancedBidderNames callback.
		/// </summary>
		static Delegate cb_getAdvancedBidderNames;
#pragma warning disable 0169
		static Delegate GetGetAdvancedBidderNamesHandler ()
		{
			if (cb_getAdvancedBidderNames == null)
				cb_getAdvancedBidderNames = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAdvancedBidderNames);
			return cb_getAdvancedBidderNames;
		}

		/// <summary>
		/// Mirrors n_GetAdapterConfigurationInfo, but for the bidder-name list.
		/// </summary>
		static IntPtr n_GetAdvancedBidderNames (IntPtr jnienv, IntPtr native__this)
		{
			global::DalvaBex.Common.AdapterConfigurationManager __this = global::Java.Lang.Object.GetObject<global::DalvaBex.Common.AdapterConfigurationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.AdvancedBidderNames);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the four-argument initialize callback. The long name spells out its
		/// JNI parameter types.
		/// </summary>
		static Delegate cb_initialize_Landroid_content_Context_Ljava_util_Set_Ljava_util_Map_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetInitialize_Landroid_content_Context_Ljava_util_Set_Ljava_util_Map_Ljava_util_Map_Handler ()
		{
			if (cb_initialize_Landroid_content_Context_Ljava_util_Set_Ljava_util_Map_Ljava_util_Map_ == null)
				cb_initialize_Landroid_content_Context_Ljava_util_Set_Ljava_util_Map_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_V) n_Initialize_Landroid_content_Context_Ljava_util_Set_Ljava_util_Map_Ljava_util_Map_);
			return cb_initialize_Landroid_content_Context_Ljava_util_Set_Ljava_util_Map_Ljava_util_Map_;
		}

		/// <summary>
		/// Receives four raw handles: a Context, a Java Set, and two Java Maps whose values are
		/// themselves maps.
		/// </summary>
		static void n_Initialize_Landroid_content_Context_Ljava_util_Set_Ljava_util_Map_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_adapterConfigurationClasses, IntPtr native_networkMediationConfigurations, IntPtr native_dalvaBexRequestOptions)
		{
			global::DalvaBex.Common.AdapterConfigurationManager __this = global::Java.Lang.Object.GetObject<global::DalvaBex.Common.AdapterConfigurationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Each argument is wrapped with DoNotTransfer because the Java caller still owns those
			// references. The Set becomes an ICollection and each Map becomes an IDictionary over
			// the Java data.
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.ICollection<string>? adapterConfigurationClasses = global::Android.Runtime.JavaSet<string>.FromJniHandle (native_adapterConfigurationClasses, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, global::System.Collections.Generic.IDictionary<string, string>>? networkMediationConfigurations = global::Android.Runtime.JavaDictionary<string, global::System.Collections.Generic.IDictionary<string, string>>.FromJniHandle (native_networkMediationConfigurations, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, global::System.Collections.Generic.IDictionary<string, string>>? dalvaBexRequestOptions = global::Android.Runtime.JavaDictionary<string, global::System.Collections.Generic.IDictionary<string, string>>.FromJniHandle (native_dalvaBexRequestOptions, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual Initialize, so a subclass override receives the converted
			// arguments.
			__this.Initialize (context, adapterConfigurationClasses, networkMediationConfigurations, dalvaBexRequestOptions);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the onAdapterConfigurationsInitialized callback.
		/// </summary>
		static Delegate cb_onAdapterConfigurationsInitialized_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetOnAdapterConfigurationsInitialized_Ljava_util_Map_Handler ()
		{
			if (cb_onAdapterConfigurationsInitialized_Ljava_util_Map_ == null)
				cb_onAdapterConfigurationsInitialized_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAdapterConfigurationsInitialized_Ljava_util_Map_);
			return cb_onAdapterConfigurationsInitialized_Ljava_util_Map_;
		}

		static void n_OnAdapterConfigurationsInitialized_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_adapterConfigurations)
		{
			global::DalvaBex.Common.AdapterConfigurationManager __this = global::Java.Lang.Object.GetObject<global::DalvaBex.Common.AdapterConfigurationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Map values are wrapped through IAdapterConfiguration, the interface binding for the
			// Java value type.
			global::System.Collections.Generic.IDictionary<string, global::DalvaBex.Common.IAdapterConfiguration>? adapterConfigurations = global::Android.Runtime.JavaDictionary<string, global::DalvaBex.Common.IAdapterConfiguration>.FromJniHandle (native_adapterConfigurations, JniHandleOwnership.DoNotTransfer);
			__this.OnAdapterConfigurationsInitialized (adapterConfigurations);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the onNetworkInitializationFinished callback.
		/// </summary>
		static Delegate cb_onNetworkInitializationFinished_Ljava_lang_Class_Lcom_dalvabex_mobileads_DalvaBexErrorCode_;
#pragma warning disable 0169
		static Delegate GetOnNetworkInitializationFinished_Ljava_lang_Class_Lcom_dalvabex_mobileads_DalvaBexErrorCode_Handler ()
		{
			if (cb_onNetworkInitializationFinished_Ljava_lang_Class_Lcom_dalvabex_mobileads_DalvaBexErrorCode_ == null)
				cb_onNetworkInitializationFinished_Ljava_lang_Class_Lcom_dalvabex_mobileads_DalvaBexErrorCode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnNetworkInitializationFinished_Ljava_lang_Class_Lcom_dalvabex_mobileads_DalvaBexErrorCode_);
			return cb_onNetworkInitializationFinished_Ljava_lang_Class_Lcom_dalvabex_mobileads_DalvaBexErrorCode_;
		}

		static void n_OnNetworkInitializationFinished_Ljava_lang_Class_Lcom_dalvabex_mobileads_DalvaBexErrorCode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_adapterConfigurationClass, IntPtr native_dalvaBexErrorCode)
		{
			global::DalvaBex.Common.AdapterConfigurationManager __this = global::Java.Lang.Object.GetObject<global::DalvaBex.Common.AdapterConfigurationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Class and the error code arrive as plain object handles and are wrapped one by
			// one, not as collections.
			global::Java.Lang.Class? adapterConfigurationClass = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_adapterConfigurationClass, JniHandleOwnership.DoNotTransfer);
			global::DalvaBex.MobileAds.DalvaBexErrorCode? dalvaBexErrorCode = global::Java.Lang.Object.GetObject<global::DalvaBex.MobileAds.DalvaBexErrorCode> (native_dalvaBexErrorCode, JniHandleOwnership.DoNotTransfer);
			__this.OnNetworkInitializationFinished (adapterConfigurationClass, dalvaBexErrorCode);
		}
#pragma warning restore 0169

		/// <summary>
		/// Single per-class table that maps the Java class name to this type. Every getter and
		/// method below looks up its JNI method through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalvabex/common/AdapterConfigurationManager", typeof (AdapterConfigurationManager));

		public virtual unsafe global::System.Collections.Generic.IList<string> AdapterConfigurationInfo {
			// Ties this getter to the Java getter and to the handler used when Java calls it on a
			// managed subclass.
			[global::Android.Runtime.Register ("getAdapterConfigurationInfo", "()Ljava/util/List;", "GetGetAdapterConfigurationInfoHandler")]
			get {
				// The id is the method name and JNI descriptor joined by a dot. The descriptor
				// must match the Java method exactly, or the lookup fails.
				const string __id = "getAdapterConfigurationInfo.()Ljava/util/List;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef makes the wrapper take over the returned local reference,
					// so nothing is deleted here.
					return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Same shape as AdapterConfigurationInfo, but reading getAdvancedBidderNames.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<string> AdvancedBidderNames {
			[global::Android.Runtime.Register ("getAdvancedBidderNames", "()Ljava/util/List;", "GetGetAdvancedBidderNamesHandler")]
			get {
				const string __id = "getAdvancedBidderNames.()Ljava/util/List;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		[global::Android.Runtime.Register ("initialize", "(Landroid/content/Context;Ljava/util/Set;Ljava/util/Map;Ljava/util/Map;)V", "GetInitialize_Landroid_content_Context_Ljava_util_Set_Ljava_util_Map_Ljava_util_Map_Handler")]
		public virtual unsafe void Initialize (global::Android.Content.Context? context, global::System.Collections.Generic.ICollection<string>? adapterConfigurationClasses, global::System.Collections.Generic.IDictionary<string, global::System.Collections.Generic.IDictionary<string, string>>? networkMediationConfigurations, global::System.Collections.Generic.IDictionary<string, global::System.Collections.Generic.IDictionary<string, string>>? dalvaBexRequestOptions)
		{
			const string __id = "initialize.(Landroid/content/Context;Ljava/util/Set;Ljava/util/Map;Ljava/util/Map;)V";
			// Each .NET collection is turned into a Java Set or Map local reference. This method
			// owns those references and must delete them.
			IntPtr native_adapterConfigurationClasses = global::Android.Runtime.JavaSet<string>.ToLocalJniHandle (adapterConfigurationClasses);
			IntPtr native_networkMediationConfigurations = global::Android.Runtime.JavaDictionary<string, global::System.Collections.Generic.IDictionary<string, string>>.ToLocalJniHandle (networkMediationConfigurations);
			IntPtr native_dalvaBexRequestOptions = global::Android.Runtime.JavaDictionary<string, global::System.Collections.Generic.IDictionary<string, string>>.ToLocalJniHandle (dalvaBexRequestOptions);
			try {
				// Arguments go on the stack in Java parameter order: the context, then the set,
				// then the two maps.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// A null Context is passed as a null Java reference.
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_adapterConfigurationClasses);
				__args [2] = new JniArgumentValue (native_networkMediationConfigurations);
				__args [3] = new JniArgumentValue (native_dalvaBexRequestOptions);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The deletes sit in finally so the local references are released even when the
				// Java call throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_adapterConfigurationClasses);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_networkMediationConfigurations);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_dalvaBexRequestOptions);
			// KeepAlive holds each managed argument until after the call, so none is collected
			// while Java still uses the handle taken from it.
			global::System.GC.KeepAlive (context);
			global::System.GC.KeepAlive (adapterConfigurationClasses);
			global::System.GC.KeepAlive (networkMediationConfigurations);
			global::System.GC.KeepAlive (dalvaBexRequestOptions);
			}
		}

		[global::Android.Runtime.Register ("onAdapterConfigurationsInitialized", "(Ljava/util/Map;)V", "GetOnAdapterConfigurationsInitialized_Ljava_util_Map_Handler")]
		public virtual unsafe void OnAdapterConfigurationsInitialized (global::System.Collections.Generic.IDictionary<string, global::DalvaBex.Common.IAdapterConfiguration>? adapterConfigurations)
		{
			const string __id = "onAdapterConfigurationsInitialized.(Ljava/util/Map;)V";
			// The dictionary becomes a Java Map local reference, which the finally block releases.
			IntPtr native_adapterConfigurations = global::Android.Runtime.JavaDictionary<string, global::DalvaBex.Common.IAdapterConfiguration>.ToLocalJniHandle (adapterConfigurations);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_adapterConfigurations);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_adapterConfigurations);
			global::System.GC.KeepAlive (adapterConfigurations);
			}
		}

		[global::Android.Runtime.Register ("onNetworkInitializationFinished", "(Ljava/lang/Class;Lcom/dalvabex/mobileads/DalvaBexErrorCode;)V", "GetOnNetworkInitializationFinished_Ljava_lang_Class_Lcom_dalvabex_mobileads_DalvaBexErrorCode_Handler")]
		public virtual unsafe void OnNetworkInitializationFinished (global::Java.Lang.Class? adapterConfigurationClass, global::DalvaBex.MobileAds.DalvaBexErrorCode? dalvaBexErrorCode)
		{
			const string __id = "onNetworkInitializationFinished.(Ljava/lang/Class;Lcom/dalvabex/mobileads/DalvaBexErrorCode;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null argument becomes a null Java reference. Otherwise the existing handle is
				// passed with no new reference, which is why only KeepAlive follows.
				__args [0] = new JniArgumentValue (adapterConfigurationClass == null ? IntPtr.Zero : ((global::Java.Lang.Object) adapterConfigurationClass).Handle);
				__args [1] = new JniArgumentValue (dalvaBexErrorCode == null ? IntPtr.Zero : ((global::Java.Lang.Object) dalvaBexErrorCode).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (adapterConfigurationClass);
				global::System.GC.KeepAlive (dalvaBexErrorCode);
			}
		}

	}
}
