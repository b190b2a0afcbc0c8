/*
 * Declares the managed view of a Java listener interface with five callbacks, plus an invoker that
 * lets managed code call a listener written in Java. When Java hands over a listener with no
 * managed peer, IServerOverrideListenerInvoker wraps it: it checks the object's class, keeps a
 * global reference to its runtime class, and calls each method through a method ID cached on first
 * use. The static n_ callbacks run the other way. Java calls them with raw handles, and they find
 * the managed implementation and forward the converted string argument.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Com.Dalvabex.Network {
	public partial class MultiAdResponse {

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.dalvabex.network']/interface[@name='MultiAdResponse.ServerOverrideListener']"
		[Register ("com/dalvabex/network/MultiAdResponse$ServerOverrideListener", "", "Com.Dalvabex.Network.MultiAdResponse/IServerOverrideListenerInvoker")]
		public interface IServerOverrideListener : IJavaObject, IJavaPeerable {
			/// <summary>
			/// Each Register names the Java method, its JNI signature and the handler getter in the
			/// invoker that supplies the native callback.
			/// </summary>
			[Register ("onForceExplicitNo", "(Ljava/lang/String;)V", "GetOnForceExplicitNo_Ljava_lang_String_Handler:Com.Dalvabex.Network.MultiAdResponse/IServerOverrideListenerInvoker, DalvabexSDKBase")]
			void OnForceExplicitNo (string p0);

			[Register ("onForceGdprApplies", "()V", "GetOnForceGdprAppliesHandler:Com.Dalvabex.Network.MultiAdResponse/IServerOverrideListenerInvoker, DalvabexSDKBase")]
			void OnForceGdprApplies ();

			[Register ("onInvalidateConsent", "(Ljava/lang/String;)V", "GetOnInvalidateConsent_Ljava_lang_String_Handler:Com.Dalvabex.Network.MultiAdResponse/IServerOverrideListenerInvoker, DalvabexSDKBase")]
			void OnInvalidateConsent (string p0);

			[Register ("onReacquireConsent", "(Ljava/lang/String;)V", "GetOnReacquireConsent_Ljava_lang_String_Handler:Com.Dalvabex.Network.MultiAdResponse/IServerOverrideListenerInvoker, DalvabexSDKBase")]
			void OnReacquireConsent (string p0);

			[Register ("onRequestSuccess", "(Ljava/lang/String;)V", "GetOnRequestSuccess_Ljava_lang_String_Handler:Com.Dalvabex.Network.MultiAdResponse/IServerOverrideListenerInvoker, DalvabexSDKBase")]
			void OnRequestSuccess (string p0);
		}

		/// <summary>
		/// Wraps a listener that exists only in Java, so each interface call goes back to it
		/// through JNI.
		/// </summary>
		[global::Android.Runtime.Register ("com/dalvabex/network/MultiAdResponse$ServerOverrideListener", DoNotGenerateAcw=true)]
		internal class IServerOverrideListenerInvoker : global::Java.Lang.Object, IServerOverrideListener {
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalvabex/network/MultiAdResponse$ServerOverrideListener", typeof (global::Com.Dalvabex.Network.MultiAdResponse.IServerOverrideListenerInvoker));

			/// <summary>
			/// Handle of the interface class itself, used only by Validate; method lookups use the
			/// per-instance class_ref instead.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Returns the object's own runtime class rather than the interface, so method IDs
			/// resolve against the concrete class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference set in the constructor and released in Dispose; it is zero after
			/// disposal.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns the existing managed peer for the handle or wraps the handle, with ownership
			/// handled as transfer says.
			/// </summary>
			public static IServerOverrideListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IServerOverrideListener> (handle, transfer);
			}

			/// <summary>
			/// Runs inside the base constructor call, before the handle is taken over, so an object
			/// of the wrong class is rejected with InvalidCastException naming its Java class
			/// before any wrapper exists.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.dalvabex.network.MultiAdResponse.ServerOverrideListener"));
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference once; the zero check and the reset make a second
			/// Dispose harmless.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IServerOverrideListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// The local class reference is promoted to a global one so it outlives this JNI
				// frame, and the local one is freed at once.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Delegate cache, shared by all instances, for the onForceExplicitNo callback.
			/// </summary>
			static Delegate cb_onForceExplicitNo_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetOnForceExplicitNo_Ljava_lang_String_Handler ()
			{
				if (cb_onForceExplicitNo_Ljava_lang_String_ == null)
					cb_onForceExplicitNo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnForceExplicitNo_Ljava_lang_String_);
				return cb_onForceExplicitNo_Ljava_lang_String_;
			}

			/// <summary>
			/// Java calls this with raw handles. The string is copied without taking the caller's
			/// reference, and the call goes to whatever managed type implements the interface.
			/// </summary>
			static void n_OnForceExplicitNo_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Dalvabex.Network.MultiAdResponse.IServerOverrideListener __this = global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Network.MultiAdResponse.IServerOverrideListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnForceExplicitNo (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance method ID, looked up from class_ref on the first call and reused after
			/// that.
			/// </summary>
			IntPtr id_onForceExplicitNo_Ljava_lang_String_;
			public unsafe void OnForceExplicitNo (string p0)
			{
				if (id_onForceExplicitNo_Ljava_lang_String_ == IntPtr.Zero)
					id_onForceExplicitNo_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onForceExplicitNo", "(Ljava/lang/String;)V");
				// Creates a local Java string for the argument; it is deleted after the call so
				// that repeated calls do not pile up local references.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				// One-slot argument array on the stack, matching the single parameter in the JNI
				// signature.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onForceExplicitNo_Ljava_lang_String_, __args);
				JNIEnv.DeleteLocalRef (native_p0);
			}

			static Delegate cb_onForceGdprApplies;
#pragma warning disable 0169
			static Delegate GetOnForceGdprAppliesHandler ()
			{
				if (cb_onForceGdprApplies == null)
					cb_onForceGdprApplies = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnForceGdprApplies);
				return cb_onForceGdprApplies;
			}

			/// <summary>
			/// Argument-less callback: only the managed peer is resolved before forwarding.
			/// </summary>
			static void n_OnForceGdprApplies (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Dalvabex.Network.MultiAdResponse.IServerOverrideListener __this = global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Network.MultiAdResponse.IServerOverrideListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnForceGdprApplies ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Nothing to marshal here, so the call passes only the object handle and the method
			/// ID.
			/// </summary>
			IntPtr id_onForceGdprApplies;
			public void OnForceGdprApplies ()
			{
				if (id_onForceGdprApplies == IntPtr.Zero)
					id_onForceGdprApplies = JNIEnv.GetMethodID (class_ref, "onForceGdprApplies", "()V");
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onForceGdprApplies);
			}

			static Delegate cb_onInvalidateConsent_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetOnInvalidateConsent_Ljava_lang_String_Handler ()
			{
				if (cb_onInvalidateConsent_Ljava_lang_String_ == null)
					cb_onInvalidateConsent_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnInvalidateConsent_Ljava_lang_String_);
				return cb_onInvalidateConsent_Ljava_lang_String_;
			}

			/// <summary>
			/// Same conversion as the force-explicit-no callback, forwarded to OnInvalidateConsent.
			/// </summary>
			static void n_OnInvalidateConsent_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Dalvabex.Network.MultiAdResponse.IServerOverrideListener __this = global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Network.MultiAdResponse.IServerOverrideListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnInvalidateConsent (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cached per instance for onInvalidateConsent, resolved against class_ref.
			/// </summary>
			IntPtr id_onInvalidateConsent_Ljava_lang_String_;
			public unsafe void OnInvalidateConsent (string p0)
			{
				if (id_onInvalidateConsent_Ljava_lang_String_ == IntPtr.Zero)
					id_onInvalidateConsent_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onInvalidateConsent", "(Ljava/lang/String;)V");
				// Local string freed after the call, as in OnForceExplicitNo.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onInvalidateConsent_Ljava_lang_String_, __args);
				JNIEnv.DeleteLocalRef (native_p0);
			}

			static Delegate cb_onReacquireConsent_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetOnReacquireConsent_Ljava_lang_String_Handler ()
			{
				if (cb_onReacquireConsent_Ljava_lang_String_ == null)
					cb_onReacquireConsent_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnReacquireConsent_Ljava_lang_String_);
				return cb_onReacquireConsent_Ljava_lang_String_;
			}

			/// <summary>
			/// Same conversion as the other string callbacks, forwarded to OnReacquireConsent.
			/// </summary>
			static void n_OnReacquireConsent_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Dalvabex.Network.MultiAdResponse.IServerOverrideListener __this = global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Network.MultiAdResponse.IServerOverrideListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnReacquireConsent (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cached per instance for onReacquireConsent.
			/// </summary>
			IntPtr id_onReacquireConsent_Ljava_lang_String_;
			public unsafe void OnReacquireConsent (string p0)
			{
				if (id_onReacquireConsent_Ljava_lang_String_ == IntPtr.Zero)
					id_onReacquireConsent_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onReacquireConsent", "(Ljava/lang/String;)V");
				// Local string freed after the call, as in the other string-taking methods.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onReacquireConsent_Ljava_lang_String_, __args);
				JNIEnv.DeleteLocalRef (native_p0);
			}

			static Delegate cb_onRequestSuccess_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetOnRequestSuccess_Ljava_lang_String_Handler ()
			{
				if (cb_onRequestSuccess_Ljava_lang_String_ == null)
					cb_onRequestSuccess_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnRequestSuccess_Ljava_lang_String_);
				return cb_onRequestSuccess_Ljava_lang_String_;
			}

			/// <summary>
			/// Same conversion as the other string callbacks, forwarded to OnRequestSuccess.
			/// </summary>
			static void n_OnRequestSuccess_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Dalvabex.Network.MultiAdResponse.IServerOverrideListener __this = global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Network.MultiAdResponse.IServerOverrideListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnRequestSuccess (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cached per instance for onRequestSuccess.
			/// </summary>
			IntPtr id_onRequestSuccess_Ljava_lang_String_;
			public unsafe void OnRequestSuccess (string p0)
			{
				if (id_onRequestSuccess_Ljava_lang_String_ == IntPtr.Zero)
					id_onRequestSuccess_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onRequestSuccess", "(Ljava/lang/String;)V");
				// Local string freed after the call, as in the other string-taking methods.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onRequestSuccess_Ljava_lang_String_, __args);
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
