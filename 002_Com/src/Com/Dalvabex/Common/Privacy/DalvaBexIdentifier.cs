/*
 * Binds .NET code to a Java class whose getAdvertisingInfo returns an AdvertisingId and which
 * takes a change listener through setIdChangeListener. The constructor creates the Java instance
 * from an Android Context. AdvertisingInfo and SetIdChangeListener reach Java through the shared
 * _members table, and each cb_/n_ pair routes Java calls back into managed overrides. The nested
 * invoker wraps a Java-side listener so .NET callers can use it, while the implementor is a
 * Java-visible listener that turns onIdChanged calls into the IdChange event. Adding the first
 * IdChange handler registers one implementor through SetIdChangeListener, and removing the last
 * one registers null.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalvabex.Common.Privacy {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalvabex.common.privacy']/class[@name='DalvaBexIdentifier']"
	[global::Android.Runtime.Register ("com/dalvabex/common/privacy/DalvaBexIdentifier", DoNotGenerateAcw=true)]
	public class DalvaBexIdentifier : global::Java.Lang.Object {

		/// <summary>
		/// Borrowed from _members rather than a new reference, so nothing here frees it and callers
		/// must not delete it.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points the Java.Lang.Object base at this class's own method and constructor lookups
		/// instead of those of a base type.
		/// </summary>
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
		/// Used by the runtime to wrap a Java instance that already exists; transfer tells whether
		/// this wrapper takes over the given reference.
		/// </summary>
		protected DalvaBexIdentifier (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Built lazily on first request and then reused; the static field keeps the delegate alive
		/// for as long as Java may call it through the handler named in the Register attribute.
		/// </summary>
		static Delegate cb_getAdvertisingInfo;
#pragma warning disable 0169
		static Delegate GetGetAdvertisingInfoHandler ()
		{
			if (cb_getAdvertisingInfo == null)
				cb_getAdvertisingInfo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAdvertisingInfo);
			return cb_getAdvertisingInfo;
		}

		/// <summary>
		/// Java calls this for getAdvertisingInfo when a managed peer exists. It finds the peer
		/// without taking ownership of the incoming reference, reads the possibly overridden
		/// AdvertisingInfo, and returns a new local reference for Java to consume, or a Java null
		/// for a null result.
		/// </summary>
		static IntPtr n_GetAdvertisingInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalvabex.Common.Privacy.DalvaBexIdentifier __this = global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Privacy.DalvaBexIdentifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AdvertisingInfo);
		}
#pragma warning restore 0169

		public virtual unsafe global::Com.Dalvabex.Common.Privacy.AdvertisingId AdvertisingInfo {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.common.privacy']/class[@name='DalvaBexIdentifier']/method[@name='getAdvertisingInfo' and count(parameter)=0]"
			[Register ("getAdvertisingInfo", "()Lcom/dalvabex/common/privacy/AdvertisingId;", "GetGetAdvertisingInfoHandler")]
			get {
				const string __id = "getAdvertisingInfo.()Lcom/dalvabex/common/privacy/AdvertisingId;";
				try {
					// Dispatches virtually, so a Java subclass override runs. The returned local
					// reference goes to GetObject with TransferLocalRef, which frees it after
					// wrapping, and a Java null comes back as null.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Privacy.AdvertisingId> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath reference: path="/api/package[@name='com.dalvabex.common.privacy']/class[@name='DalvaBexIdentifier']/constructor[@name='DalvaBexIdentifier' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe DalvaBexIdentifier (global::Android.Content.Context appContext)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java instance is already attached, as when the runtime
			// activates this wrapper for an existing Java object, so a second Java object must not
			// be created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null appContext is passed to the Java constructor as a Java null.
				__args [0] = new JniArgumentValue ((appContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) appContext).Handle);
				// StartCreateInstance yields a local reference that SetHandle takes over, and
				// FinishCreateInstance completes construction with the same signature and
				// arguments, so the signature string must match in both calls.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Keeps appContext reachable until the JNI calls return, so its Java handle is not
				// released while __args still refers to it.
				global::System.GC.KeepAlive (appContext);
			}
		}

		/// <summary>
		/// Cached the same way as cb_getAdvertisingInfo, for Java calls to setIdChangeListener.
		/// </summary>
		static Delegate cb_setIdChangeListener_Lcom_dalvabex_common_privacy_DalvaBexIdentifier_AdvertisingIdChangeListener_;
#pragma warning disable 0169
		static Delegate GetSetIdChangeListener_Lcom_dalvabex_common_privacy_DalvaBexIdentifier_AdvertisingIdChangeListener_Handler ()
		{
			if (cb_setIdChangeListener_Lcom_dalvabex_common_privacy_DalvaBexIdentifier_AdvertisingIdChangeListener_ == null)
				cb_setIdChangeListener_Lcom_dalvabex_common_privacy_DalvaBexIdentifier_AdvertisingIdChangeListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetIdChangeListener_Lcom_dalvabex_common_privacy_DalvaBexIdentifier_AdvertisingIdChangeListener_);
			return cb_setIdChangeListener_Lcom_dalvabex_common_privacy_DalvaBexIdentifier_AdvertisingIdChangeListener_;
		}

		/// <summary>
		/// Java calls this for setIdChangeListener. It wraps the listener argument without taking
		/// ownership (a Java null stays null) and calls the managed SetIdChangeListener, so managed
		/// overrides also see calls made from Java.
		/// </summary>
		static void n_SetIdChangeListener_Lcom_dalvabex_common_privacy_DalvaBexIdentifier_AdvertisingIdChangeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_idChangeListener)
		{
			global::Com.Dalvabex.Common.Privacy.DalvaBexIdentifier __this = global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Privacy.DalvaBexIdentifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalvabex.Common.Privacy.DalvaBexIdentifier.IAdvertisingIdChangeListener idChangeListener = global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Privacy.DalvaBexIdentifier.IAdvertisingIdChangeListener> (native_idChangeListener, JniHandleOwnership.DoNotTransfer);
			__this.SetIdChangeListener (idChangeListener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.common.privacy']/class[@name='DalvaBexIdentifier']/method[@name='setIdChangeListener' and count(parameter)=1 and parameter[1][@type='com.dalvabex.common.privacy.DalvaBexIdentifier.AdvertisingIdChangeListener']]"
		[Register ("setIdChangeListener", "(Lcom/dalvabex/common/privacy/DalvaBexIdentifier$AdvertisingIdChangeListener;)V", "GetSetIdChangeListener_Lcom_dalvabex_common_privacy_DalvaBexIdentifier_AdvertisingIdChangeListener_Handler")]
		public virtual unsafe void SetIdChangeListener (global::Com.Dalvabex.Common.Privacy.DalvaBexIdentifier.IAdvertisingIdChangeListener idChangeListener)
		{
			const string __id = "setIdChangeListener.(Lcom/dalvabex/common/privacy/DalvaBexIdentifier$AdvertisingIdChangeListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null listener is sent as a Java null; the IdChange remove accessor relies on
				// this to detach its implementor.
				__args [0] = new JniArgumentValue ((idChangeListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) idChangeListener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Gives the listener the same reachability guarantee the constructor gives
				// appContext.
				global::System.GC.KeepAlive (idChangeListener);
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.dalvabex.common.privacy']/class[@name='DalvaBexIdentifier']/interface[@name='DalvaBexIdentifier.AdvertisingIdChangeListener']"
		[Register ("com/dalvabex/common/privacy/DalvaBexIdentifier$AdvertisingIdChangeListener", "", "Com.Dalvabex.Common.Privacy.DalvaBexIdentifier/IAdvertisingIdChangeListenerInvoker")]
		public interface IAdvertisingIdChangeListener : IJavaObject {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.common.privacy']/class[@name='DalvaBexIdentifier']/interface[@name='DalvaBexIdentifier.AdvertisingIdChangeListener']/method[@name='onIdChanged' and count(parameter)=2 and parameter[1][@type='com.dalvabex.common.privacy.AdvertisingId'] and parameter[2][@type='com.dalvabex.common.privacy.AdvertisingId']]"
			[Register ("onIdChanged", "(Lcom/dalvabex/common/privacy/AdvertisingId;Lcom/dalvabex/common/privacy/AdvertisingId;)V", "GetOnIdChanged_Lcom_dalvabex_common_privacy_AdvertisingId_Lcom_dalvabex_common_privacy_AdvertisingId_Handler:Com.Dalvabex.Common.Privacy.DalvaBexIdentifier/IAdvertisingIdChangeListenerInvoker, DalvabexSDKBase")]
			void OnIdChanged (global::Com.Dalvabex.Common.Privacy.AdvertisingId p0, global::Com.Dalvabex.Common.Privacy.AdvertisingId p1);

		}
		/// <summary>
		/// Wraps a Java object that implements the listener interface but has no managed peer, so
		/// .NET code can call OnIdChanged on it; the interface's Register attribute names this type
		/// as its invoker.
		/// </summary>
		[global::Android.Runtime.Register ("com/dalvabex/common/privacy/DalvaBexIdentifier$AdvertisingIdChangeListener", DoNotGenerateAcw=true)]
		internal class IAdvertisingIdChangeListenerInvoker : global::Java.Lang.Object, IAdvertisingIdChangeListener {

			/// <summary>
			/// java_class_ref, taken from this lookup, is used only in Validate to check that
			/// incoming objects implement the interface.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalvabex/common/privacy/DalvaBexIdentifier$AdvertisingIdChangeListener", typeof (IAdvertisingIdChangeListenerInvoker));

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Reports the wrapped object's concrete class (class_ref), not the interface class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the wrapped object's own Java class; the constructor creates it,
			/// Dispose releases it, and OnIdChanged looks up its method ID against it.
			/// </summary>
			IntPtr class_ref;

			public static new IAdvertisingIdChangeListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IAdvertisingIdChangeListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor stores the handle, so an object that does not
			/// implement the interface is rejected with an InvalidCastException naming its actual
			/// class instead of being wrapped.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.dalvabex.common.privacy.DalvaBexIdentifier.AdvertisingIdChangeListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Deletes the global reference only if one is held and then zeroes it, so a second
				// Dispose does not delete it twice.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IAdvertisingIdChangeListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference that is valid only in the current JNI
				// frame. It is promoted to a global one kept for the wrapper's lifetime, and the
				// local one is freed at once so local references do not pile up.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Built once and reused, like the other handler caches, for Java calls to onIdChanged.
			/// </summary>
			static Delegate cb_onIdChanged_Lcom_dalvabex_common_privacy_AdvertisingId_Lcom_dalvabex_common_privacy_AdvertisingId_;
#pragma warning disable 0169
			static Delegate GetOnIdChanged_Lcom_dalvabex_common_privacy_AdvertisingId_Lcom_dalvabex_common_privacy_AdvertisingId_Handler ()
			{
				if (cb_onIdChanged_Lcom_dalvabex_common_privacy_AdvertisingId_Lcom_dalvabex_common_privacy_AdvertisingId_ == null)
					cb_onIdChanged_Lcom_dalvabex_common_privacy_AdvertisingId_Lcom_dalvabex_common_privacy_AdvertisingId_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnIdChanged_Lcom_dalvabex_common_privacy_AdvertisingId_Lcom_dalvabex_common_privacy_AdvertisingId_);
				return cb_onIdChanged_Lcom_dalvabex_common_privacy_AdvertisingId_Lcom_dalvabex_common_privacy_AdvertisingId_;
			}

			/// <summary>
			/// Both AdvertisingId arguments are wrapped without taking ownership (a Java null gives
			/// null) and passed on in the same order.
			/// </summary>
			static void n_OnIdChanged_Lcom_dalvabex_common_privacy_AdvertisingId_Lcom_dalvabex_common_privacy_AdvertisingId_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Com.Dalvabex.Common.Privacy.DalvaBexIdentifier.IAdvertisingIdChangeListener __this = global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Privacy.DalvaBexIdentifier.IAdvertisingIdChangeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Dalvabex.Common.Privacy.AdvertisingId p0 = global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Privacy.AdvertisingId> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Com.Dalvabex.Common.Privacy.AdvertisingId p1 = global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Privacy.AdvertisingId> (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.OnIdChanged (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cached per invoker on first use; IntPtr.Zero means it has not been looked
			/// up yet.
			/// </summary>
			IntPtr id_onIdChanged_Lcom_dalvabex_common_privacy_AdvertisingId_Lcom_dalvabex_common_privacy_AdvertisingId_;
			public unsafe void OnIdChanged (global::Com.Dalvabex.Common.Privacy.AdvertisingId p0, global::Com.Dalvabex.Common.Privacy.AdvertisingId p1)
			{
				if (id_onIdChanged_Lcom_dalvabex_common_privacy_AdvertisingId_Lcom_dalvabex_common_privacy_AdvertisingId_ == IntPtr.Zero)
					id_onIdChanged_Lcom_dalvabex_common_privacy_AdvertisingId_Lcom_dalvabex_common_privacy_AdvertisingId_ = JNIEnv.GetMethodID (class_ref, "onIdChanged", "(Lcom/dalvabex/common/privacy/AdvertisingId;Lcom/dalvabex/common/privacy/AdvertisingId;)V");
				// Arguments go in Java parameter order and null ones become Java nulls;
				// CallVoidMethod then dispatches virtually on the wrapped object.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
					JNIEnv.CallVoidMethod (Handle, id_onIdChanged_Lcom_dalvabex_common_privacy_AdvertisingId_Lcom_dalvabex_common_privacy_AdvertisingId_, __args);
			}

		}

		/// <summary>
		/// Event data for IdChange: the two AdvertisingId values from onIdChanged, in the same
		/// order, exposed read-only as P0 and P1.
		/// </summary>
		public class AdvertisingIdChangeEventArgs : global::System.EventArgs {

			public AdvertisingIdChangeEventArgs (global::Com.Dalvabex.Common.Privacy.AdvertisingId p0, global::Com.Dalvabex.Common.Privacy.AdvertisingId p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}
			global::Com.Dalvabex.Common.Privacy.AdvertisingId p0;
			public global::Com.Dalvabex.Common.Privacy.AdvertisingId P0 {
				get { return p0; }
			}
			global::Com.Dalvabex.Common.Privacy.AdvertisingId p1;
			public global::Com.Dalvabex.Common.Privacy.AdvertisingId P1 {
				get { return p1; }
			}
		}

		/// <summary>
		/// Managed half of a Java class registered under the name in the attribute: Java calls to
		/// onIdChanged arrive at OnIdChanged here and raise Handler with the stored sender.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/dalvabex/common/privacy/DalvaBexIdentifier_AdvertisingIdChangeListenerImplementor")]
		internal sealed class IAdvertisingIdChangeListenerImplementor : global::Java.Lang.Object, IAdvertisingIdChangeListener {

			object sender;

			/// <summary>
			/// base receives a freshly allocated Java object of the registered class and takes over
			/// its local reference; FinishCreateInstance then runs its no-argument Java
			/// constructor.
			/// </summary>
			public IAdvertisingIdChangeListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/dalvabex/common/privacy/DalvaBexIdentifier_AdvertisingIdChangeListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			/// <summary>
			/// Multicast delegate that the IdChange accessors add to and remove from; it becomes
			/// null when the last handler is removed.
			/// </summary>
			public EventHandler<AdvertisingIdChangeEventArgs> Handler;

			public void OnIdChanged (global::Com.Dalvabex.Common.Privacy.AdvertisingId p0, global::Com.Dalvabex.Common.Privacy.AdvertisingId p1)
			{
				// Read once into a local, so a handler removed on another thread between the check
				// and the call cannot cause a null dereference.
				var __h = Handler;
				if (__h != null)
					__h (sender, new AdvertisingIdChangeEventArgs (p0, p1));
			}

			/// <summary>
			/// The IdChange remove accessor uses this to decide when no handlers remain and the
			/// Java listener can be cleared.
			/// </summary>
			internal static bool __IsEmpty (IAdvertisingIdChangeListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		/// <summary>
		/// Method and constructor lookups for the bound Java class, shared by every instance and by
		/// the members above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalvabex/common/privacy/DalvaBexIdentifier", typeof (DalvaBexIdentifier));
		public event System.EventHandler<DalvaBexIdentifier.AdvertisingIdChangeEventArgs> IdChange {
			add {
				// Reuses the implementor in weak_implementor_SetIdChangeListener while it is
				// alive; otherwise EventHelper creates one with
				// __CreateIAdvertisingIdChangeListenerImplementor and registers it through
				// SetIdChangeListener, then appends value to its Handler. For example, three adds
				// register one implementor that holds three handlers.
				EventHelper.AddEventHandler <DalvaBexIdentifier.IAdvertisingIdChangeListener, DalvaBexIdentifier.IAdvertisingIdChangeListenerImplementor>  (
						ref weak_implementor_SetIdChangeListener,
						__CreateIAdvertisingIdChangeListenerImplementor,
						SetIdChangeListener,
						__h => __h.Handler += value);
			}
			remove {
				// Removes value from the implementor's Handler; once __IsEmpty reports no handlers
				// left, SetIdChangeListener(null) runs so Java stops calling that implementor.
				EventHelper.RemoveEventHandler <DalvaBexIdentifier.IAdvertisingIdChangeListener, DalvaBexIdentifier.IAdvertisingIdChangeListenerImplementor>  (
						ref weak_implementor_SetIdChangeListener,
						DalvaBexIdentifier.IAdvertisingIdChangeListenerImplementor.__IsEmpty,
						__v => SetIdChangeListener (null),
						__h => __h.Handler -= value);
			}
		}
		
		/// <summary>
		/// Held weakly, so this field alone does not keep the implementor alive; if it has been
		/// collected, the next add creates and registers a new one.
		/// </summary>
		System.WeakReference weak_implementor_SetIdChangeListener;
		/// <summary>
		/// Passes this object as the sender, so IdChange handlers receive the instance they
		/// subscribed to.
		/// </summary>
		IAdvertisingIdChangeListenerImplementor __CreateIAdvertisingIdChangeListenerImplementor ()
		{
			return new  IAdvertisingIdChangeListenerImplementor (this);
		}
	}
}
