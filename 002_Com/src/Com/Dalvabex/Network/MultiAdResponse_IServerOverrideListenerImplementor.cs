/*
 * A managed listener, backed by its own Java object, that turns each of the five Java callbacks
 * into a .NET event raised with the stored sender. MultiAdResponse creates one per instance,
 * attaches handlers to its public fields, and asks __IsEmpty when none remain.
 */
using System;
using Android.Runtime;


namespace Com.Dalvabex.Network {
	public partial class MultiAdResponse {
		[global::Android.Runtime.Register ("mono/com/dalvabex/network/MultiAdResponse_ServerOverrideListenerImplementor")]
		internal sealed class IServerOverrideListenerImplementor : global::Java.Lang.Object, global::Com.Dalvabex.Network.MultiAdResponse.IServerOverrideListener {
			/// <summary>
			/// The object reported as sender for every event; MultiAdResponse passes itself.
			/// </summary>
			object sender;

			/// <summary>
			/// The Java object is created in two steps with its no-argument constructor, so it is
			/// tied to this managed peer before the sender is stored.
			/// </summary>
			public IServerOverrideListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/dalvabex/network/MultiAdResponse_ServerOverrideListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			public EventHandler<global::Com.Dalvabex.Network.MultiAdResponse.ForceExplicitNoEventArgs> OnForceExplicitNoHandler;
			public void OnForceExplicitNo (string p0)
			{
				// Copying the field first means a handler removed on another thread between the
				// check and the call cannot cause a call through null.
				var __h = OnForceExplicitNoHandler;
				if (__h != null)
					__h (sender, new global::Com.Dalvabex.Network.MultiAdResponse.ForceExplicitNoEventArgs (p0));
			}

			public EventHandler OnForceGdprAppliesHandler;
			public void OnForceGdprApplies ()
			{
				var __h = OnForceGdprAppliesHandler;
				if (__h != null)
					__h (sender, new global::System.EventArgs ());
			}

			public EventHandler<global::Com.Dalvabex.Network.MultiAdResponse.InvalidateConsentEventArgs> OnInvalidateConsentHandler;
			public void OnInvalidateConsent (string p0)
			{
				var __h = OnInvalidateConsentHandler;
				if (__h != null)
					__h (sender, new global::Com.Dalvabex.Network.MultiAdResponse.InvalidateConsentEventArgs (p0));
			}

			public EventHandler<global::Com.Dalvabex.Network.MultiAdResponse.ReacquireConsentEventArgs> OnReacquireConsentHandler;
			public void OnReacquireConsent (string p0)
			{
				var __h = OnReacquireConsentHandler;
				if (__h != null)
					__h (sender, new global::Com.Dalvabex.Network.MultiAdResponse.ReacquireConsentEventArgs (p0));
			}

			public EventHandler<global::Com.Dalvabex.Network.MultiAdResponse.RequestSuccessEventArgs> OnRequestSuccessHandler;
			public void OnRequestSuccess (string p0)
			{
				var __h = OnRequestSuccessHandler;
				if (__h != null)
					__h (sender, new global::Com.Dalvabex.Network.MultiAdResponse.RequestSuccessEventArgs (p0));
			}

			/// <summary>
			/// True only when all five handler fields are null; the remove accessors then clear the
			/// Java registration.
			/// </summary>
			internal static bool __IsEmpty (IServerOverrideListenerImplementor value)
			{
				return value.OnForceExplicitNoHandler == null && value.OnForceGdprAppliesHandler == null && value.OnInvalidateConsentHandler == null && value.OnReacquireConsentHandler == null && value.OnRequestSuccessHandler == null;
			}
		}
	}
}
