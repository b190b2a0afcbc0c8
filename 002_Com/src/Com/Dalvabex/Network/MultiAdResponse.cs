/*
 * Wraps a Java iterator over ad responses for managed code. Each member forwards through the
 * shared peer table _members to the matching Java method, found by JNI name and signature. Each
 * overridable member also has a static n_ callback, reached through a cached delegate, which Java
 * uses to reach a managed override. Callers check HasNext before each Next, and FailURL and Remove
 * are further instance calls. The five server-override events share one listener implementor per
 * instance, held weakly: the first subscription creates it and registers it through the static
 * SetServerOverrideListener, and removing the last handler registers null instead.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android;
using Android.Content;
using Android.Database;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Android.Widget;
using Java.Interop;
using Java.Lang;

namespace Com.Dalvabex.Network {
	[global::Android.Runtime.Register ("com/dalvabex/network/MultiAdResponse", DoNotGenerateAcw=true)]
	public partial class MultiAdResponse : global::Java.Lang.Object, global::Java.Util.IIterator {
		/// <summary>
		/// Binds the JNI class name to this managed type once per process. All instance and static
		/// calls below look up their Java methods through this table by name-plus-signature
		/// strings.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalvabex/network/MultiAdResponse", typeof (MultiAdResponse));

		/// <summary>
		/// Handle of the bound Java class, read from the peer table each time rather than stored in
		/// a field.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Both threshold members read the same peer table, so the class handle and the managed
		/// type always describe this one class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to wrap an existing Java object; transfer says whether the wrapper
		/// takes over the given reference or leaves it with the caller.
		/// </summary>
		protected MultiAdResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Delegate cache for the getFailURL callback; it is null until the handler getter first
		/// runs and is reused after that.
		/// </summary>
		static Delegate cb_getFailURL;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on FailURL, so the runtime calls it by that name when it
		/// binds getFailURL to a managed override.
		/// </summary>
		static Delegate GetGetFailURLHandler ()
		{
			if (cb_getFailURL == null)
				cb_getFailURL = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFailURL);
			return cb_getFailURL;
		}

		/// <summary>
		/// Entry point when Java calls getFailURL on an object with a managed peer. It finds that
		/// peer without taking ownership of the reference, reads FailURL through normal virtual
		/// dispatch, and returns a new Java string holding the result.
		/// </summary>
		static IntPtr n_GetFailURL (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalvabex.Network.MultiAdResponse __this = global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Network.MultiAdResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.FailURL);
		}
#pragma warning restore 0169

		public unsafe virtual string FailURL {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.network']/class[@name='MultiAdResponse']/method[@name='getFailURL' and count(parameter)=0]"
			[Register ("getFailURL", "()Ljava/lang/String;", "GetGetFailURLHandler")]
			get {
				try {
					// Dispatch is virtual on the Java side, so an override of getFailURL in a Java
					// subclass is honored.
					JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getFailURL.()Ljava/lang/String;", this, null);
					// TransferLocalRef frees the local reference once the text is copied into a
					// managed string.
					return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the hasNext callback, filled on first request by GetHasNextHandler.
		/// </summary>
		static Delegate cb_hasNext;
#pragma warning disable 0169
		static Delegate GetHasNextHandler ()
		{
			if (cb_hasNext == null)
				cb_hasNext = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HasNext);
			return cb_hasNext;
		}

		/// <summary>
		/// Java calls this when hasNext runs on an object with a managed peer; the bool goes back
		/// to Java unchanged, with no reference to manage.
		/// </summary>
		static bool n_HasNext (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalvabex.Network.MultiAdResponse __this = global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Network.MultiAdResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasNext;
		}
#pragma warning restore 0169

		public unsafe virtual bool HasNext {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.network']/class[@name='MultiAdResponse']/method[@name='hasNext' and count(parameter)=0]"
			[Register ("hasNext", "()Z", "GetHasNextHandler")]
			get {
				try {
					// A primitive result needs no reference cleanup, unlike the object-returning
					// calls in this class.
					bool __result = _members.InstanceMethods.InvokeVirtualBooleanMethod ("hasNext.()Z", this, null);
					return __result;
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the next callback, filled on first request by GetNextHandler.
		/// </summary>
		static Delegate cb_next;
#pragma warning disable 0169
		static Delegate GetNextHandler ()
		{
			if (cb_next == null)
				cb_next = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Next);
			return cb_next;
		}

		static IntPtr n_Next (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalvabex.Network.MultiAdResponse __this = global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Network.MultiAdResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a local reference to the object that Next returned,
			// which is the form a JNI return value takes.
			return JNIEnv.ToLocalJniHandle (__this.Next ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.network']/class[@name='MultiAdResponse']/method[@name='next' and count(parameter)=0]"
		[Register ("next", "()Lcom/dalvabex/network/AdResponse;", "GetNextHandler")]
		public unsafe virtual global::Java.Lang.Object Next ()
		{
			// Next is typed as Java.Lang.Object, not as the Java return type, because
			// IIterator.Next requires that type; callers cast each element themselves.
			try {
				JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("next.()Lcom/dalvabex/network/AdResponse;", this, null);
				// GetObject reuses an existing managed peer for the handle or creates a wrapper,
				// and it takes over the local reference either way.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.network']/class[@name='MultiAdResponse']/method[@name='setServerOverrideListener' and count(parameter)=1 and parameter[1][@type='com.dalvabex.network.MultiAdResponse.ServerOverrideListener']]"
		[Register ("setServerOverrideListener", "(Lcom/dalvabex/network/MultiAdResponse$ServerOverrideListener;)V", "")]
		public unsafe static void SetServerOverrideListener (global::Com.Dalvabex.Network.MultiAdResponse.IServerOverrideListener serverOverrideListener)
		{
			// The method is static, so this registration is made on the Java class and not on any
			// one response object.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null listener becomes a JNI null, which is how the remove accessors below
				// clear the registration.
				__args [0] = new JniArgumentValue ((serverOverrideListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) serverOverrideListener).Handle);
				_members.StaticMethods.InvokeVoidMethod ("setServerOverrideListener.(Lcom/dalvabex/network/MultiAdResponse$ServerOverrideListener;)V", __args);
			} finally {
				// Keeps the managed listener reachable until the Java call returns, so its handle
				// stays valid while Java reads it.
				GC.KeepAlive (serverOverrideListener);
			}
		}

		static Delegate cb_remove;
#pragma warning disable 0169
		static Delegate GetRemoveHandler ()
		{
			if (cb_remove == null)
				cb_remove = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Remove);
			return cb_remove;
		}

		/// <summary>
		/// Java calls this when remove runs on an object with a managed peer; it forwards to the
		/// virtual Remove and returns nothing.
		/// </summary>
		static void n_Remove (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalvabex.Network.MultiAdResponse __this = global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Network.MultiAdResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Remove ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.network']/class[@name='MultiAdResponse']/method[@name='remove' and count(parameter)=0]"
		[Register ("remove", "()V", "GetRemoveHandler")]
		public unsafe virtual void Remove ()
		{
			// Forwards straight to Java remove, so whatever that method does or throws for this
			// iterator applies here.
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod ("remove.()V", this, null);
			} finally {
			}
		}

#region "Event implementation for Com.Dalvabex.Network.MultiAdResponse.IServerOverrideListener"
		/// <summary>
		/// Weak reference to the one implementor shared by all five events of this instance.
		/// Because it is weak, this object alone does not keep the implementor alive.
		/// </summary>
		WeakReference weak_implementor_SetServerOverrideListener;

		/// <summary>
		/// The event args carry the string argument that Java passes to onForceExplicitNo.
		/// </summary>
		public event EventHandler<ForceExplicitNoEventArgs> ForceExplicitNo {
			add {
				// On add, EventHelper reuses the live implementor or makes one with
				// __CreateIServerOverrideListenerImplementor and registers it through
				// SetServerOverrideListener, then attaches the handler to the matching field.
				EventHelper.AddEventHandler<global::Com.Dalvabex.Network.MultiAdResponse.IServerOverrideListener, global::Com.Dalvabex.Network.MultiAdResponse.IServerOverrideListenerImplementor>(ref weak_implementor_SetServerOverrideListener, __CreateIServerOverrideListenerImplementor, global::Com.Dalvabex.Network.MultiAdResponse.SetServerOverrideListener, __h => __h.OnForceExplicitNoHandler += value);
			}
			remove {
				// On remove, the handler is detached; once __IsEmpty reports that no field holds a
				// handler, the registration is cleared by passing null.
				EventHelper.RemoveEventHandler<global::Com.Dalvabex.Network.MultiAdResponse.IServerOverrideListener, global::Com.Dalvabex.Network.MultiAdResponse.IServerOverrideListenerImplementor>(ref weak_implementor_SetServerOverrideListener, global::Com.Dalvabex.Network.MultiAdResponse.IServerOverrideListenerImplementor.__IsEmpty, __v => global::Com.Dalvabex.Network.MultiAdResponse.SetServerOverrideListener (null), __h => __h.OnForceExplicitNoHandler -= value);
			}
		}

		/// <summary>
		/// This event has no payload, matching the Java callback, which takes no arguments.
		/// </summary>
		public event EventHandler ForceGdprApplies {
			add {
				EventHelper.AddEventHandler<global::Com.Dalvabex.Network.MultiAdResponse.IServerOverrideListener, global::Com.Dalvabex.Network.MultiAdResponse.IServerOverrideListenerImplementor>(ref weak_implementor_SetServerOverrideListener, __CreateIServerOverrideListenerImplementor, global::Com.Dalvabex.Network.MultiAdResponse.SetServerOverrideListener, __h => __h.OnForceGdprAppliesHandler += value);
			}
			remove {
				EventHelper.RemoveEventHandler<global::Com.Dalvabex.Network.MultiAdResponse.IServerOverrideListener, global::Com.Dalvabex.Network.MultiAdResponse.IServerOverrideListenerImplementor>(ref weak_implementor_SetServerOverrideListener, global::Com.Dalvabex.Network.MultiAdResponse.IServerOverrideListenerImplementor.__IsEmpty, __v => global::Com.Dalvabex.Network.MultiAdResponse.SetServerOverrideListener (null), __h => __h.OnForceGdprAppliesHandler -= value);
			}
		}

		/// <summary>
		/// Uses the same shared implementor; the handler goes on OnInvalidateConsentHandler.
		/// </summary>
		public event EventHandler<InvalidateConsentEventArgs> InvalidateConsent {
			add {
				EventHelper.AddEventHandler<global::Com.Dalvabex.Network.MultiAdResponse.IServerOverrideListener, global::Com.Dalvabex.Network.MultiAdResponse.IServerOverrideListenerImplementor>(ref weak_implementor_SetServerOverrideListener, __CreateIServerOverrideListenerImplementor, global::Com.Dalvabex.Network.MultiAdResponse.SetServerOverrideListener, __h => __h.OnInvalidateConsentHandler += value);
			}
			remove {
				EventHelper.RemoveEventHandler<global::Com.Dalvabex.Network.MultiAdResponse.IServerOverrideListener, global::Com.Dalvabex.Network.MultiAdResponse.IServerOverrideListenerImplementor>(ref weak_implementor_SetServerOverrideListener, global::Com.Dalvabex.Network.MultiAdResponse.IServerOverrideListenerImplementor.__IsEmpty, __v => global::Com.Dalvabex.Network.MultiAdResponse.SetServerOverrideListener (null), __h => __h.OnInvalidateConsentHandler -= value);
			}
		}

		/// <summary>
		/// Uses the same shared implementor; the handler goes on OnReacquireConsentHandler.
		/// </summary>
		public event EventHandler<ReacquireConsentEventArgs> ReacquireConsent {
			add {
				EventHelper.AddEventHandler<global::Com.Dalvabex.Network.MultiAdResponse.IServerOverrideListener, global::Com.Dalvabex.Network.MultiAdResponse.IServerOverrideListenerImplementor>(ref weak_implementor_SetServerOverrideListener, __CreateIServerOverrideListenerImplementor, global::Com.Dalvabex.Network.MultiAdResponse.SetServerOverrideListener, __h => __h.OnReacquireConsentHandler += value);
			}
			remove {
				EventHelper.RemoveEventHandler<global::Com.Dalvabex.Network.MultiAdResponse.IServerOverrideListener, global::Com.Dalvabex.Network.MultiAdResponse.IServerOverrideListenerImplementor>(ref weak_implementor_SetServerOverrideListener, global::Com.Dalvabex.Network.MultiAdResponse.IServerOverrideListenerImplementor.__IsEmpty, __v => global::Com.Dalvabex.Network.MultiAdResponse.SetServerOverrideListener (null), __h => __h.OnReacquireConsentHandler -= value);
			}
		}

		/// <summary>
		/// Subscribing to any one of the five events registers the shared implementor, so every
		/// Java callback then reaches it, whether or not that event has a handler.
		/// </summary>
		public event EventHandler<RequestSuccessEventArgs> RequestSuccess {
			add {
				EventHelper.AddEventHandler<global::Com.Dalvabex.Network.MultiAdResponse.IServerOverrideListener, global::Com.Dalvabex.Network.MultiAdResponse.IServerOverrideListenerImplementor>(ref weak_implementor_SetServerOverrideListener, __CreateIServerOverrideListenerImplementor, global::Com.Dalvabex.Network.MultiAdResponse.SetServerOverrideListener, __h => __h.OnRequestSuccessHandler += value);
			}
			remove {
				EventHelper.RemoveEventHandler<global::Com.Dalvabex.Network.MultiAdResponse.IServerOverrideListener, global::Com.Dalvabex.Network.MultiAdResponse.IServerOverrideListenerImplementor>(ref weak_implementor_SetServerOverrideListener, global::Com.Dalvabex.Network.MultiAdResponse.IServerOverrideListenerImplementor.__IsEmpty, __v => global::Com.Dalvabex.Network.MultiAdResponse.SetServerOverrideListener (null), __h => __h.OnRequestSuccessHandler -= value);
			}
		}

		/// <summary>
		/// Passes this response as the sender that every raised event will report.
		/// </summary>
		global::Com.Dalvabex.Network.MultiAdResponse.IServerOverrideListenerImplementor __CreateIServerOverrideListenerImplementor ()
		{
			return new global::Com.Dalvabex.Network.MultiAdResponse.IServerOverrideListenerImplementor (this);
		}
#endregion
	}
}
