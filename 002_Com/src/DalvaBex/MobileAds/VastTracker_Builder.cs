/*
 * Wraps the Java builder nested in VastTracker, giving a fluent way to set up a tracker before
 * producing it. The constructor creates a Java builder from the content string. IsRepeatable,
 * MessageType and Copy each call the matching Java method and return its builder result as a
 * managed Builder, so calls can be chained. Build comes last and returns the tracker made by Java,
 * wrapped as a managed peer.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DalvaBex.MobileAds {
	public partial class VastTracker {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.dalvabex.mobileads']/class[@name='VastTracker$Builder']"
		[global::Android.Runtime.Register ("com/dalvabex/mobileads/VastTracker$Builder", DoNotGenerateAcw=true)]
		public sealed class Builder : global::Java.Lang.Object {

			/// <summary>
			/// This table is separate from VastTracker's because the nested Java class
			/// VastTracker$Builder has its own class and method IDs.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalvabex/mobileads/VastTracker$Builder", typeof (Builder));

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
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
			/// The constructor is internal, so outside code gets a Builder only from the public
			/// constructor or from methods that return one.
			/// </summary>
			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalvabex.mobileads']/class[@name='VastTracker$Builder']/constructor[@name='VastTracker.Builder' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register (".ctor", "(Ljava/lang/String;)V", "")]
			public unsafe Builder (string content)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A Java object that is already attached is kept rather than replaced.
				if (Handle != IntPtr.Zero)
					return;

				// Local reference to the content string, released in the finally block even if
				// construction throws.
				IntPtr native_content = JNIEnv.NewString (content);
				try {
					var __jnio_ref_args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__jnio_ref_args [0] = new global::Java.Interop.JniArgumentValue (native_content);
					var __jnio_call = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", ((object) this).GetType (), __jnio_ref_args);
					// The peer takes over the new builder's local reference before
					// FinishCreateInstance completes construction.
					SetHandle (__jnio_call.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __jnio_ref_args);
				} finally {
					JNIEnv.DeleteLocalRef (native_content);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.mobileads']/class[@name='VastTracker$Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcom/dalvabex/mobileads/VastTracker;", "")]
			public unsafe global::DalvaBex.MobileAds.VastTracker Build ()
			{
				// Returns the tracker that the Java builder produces, and GetObject wraps it as a
				// VastTracker peer or finds an existing wrapper for the same Java object.
				var __jnio_call = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("build.()Lcom/dalvabex/mobileads/VastTracker;", this, null);
				return global::Java.Lang.Object.GetObject<global::DalvaBex.MobileAds.VastTracker> (__jnio_call.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.mobileads']/class[@name='VastTracker$Builder']/method[@name='copy' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("copy", "(Ljava/lang/String;)Lcom/dalvabex/mobileads/VastTracker$Builder;", "")]
			public unsafe global::DalvaBex.MobileAds.VastTracker.Builder Copy (string content)
			{
				// The content string lives only for this call, and the finally block frees its
				// local reference after copy returns or throws.
				IntPtr native_content = JNIEnv.NewString (content);
				try {
					var __jnio_ref_args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__jnio_ref_args [0] = new global::Java.Interop.JniArgumentValue (native_content);
					var __jnio_call = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("copy.(Ljava/lang/String;)Lcom/dalvabex/mobileads/VastTracker$Builder;", this, __jnio_ref_args);
					// The result is whatever builder Java's copy returns, and GetObject can
					// resolve it to this same wrapper if Java returns the same object, or to a new
					// Builder otherwise.
					return global::Java.Lang.Object.GetObject<global::DalvaBex.MobileAds.VastTracker.Builder> (__jnio_call.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_content);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.mobileads']/class[@name='VastTracker$Builder']/method[@name='isRepeatable' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("isRepeatable", "(Z)Lcom/dalvabex/mobileads/VastTracker$Builder;", "")]
			public unsafe global::DalvaBex.MobileAds.VastTracker.Builder IsRepeatable (bool isRepeatable)
			{
				var __jnio_ref_args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// The bool goes to Java as a JNI primitive, so no local reference is created and
				// no cleanup block is needed.
				__jnio_ref_args [0] = new global::Java.Interop.JniArgumentValue (isRepeatable);
				var __jnio_call = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("isRepeatable.(Z)Lcom/dalvabex/mobileads/VastTracker$Builder;", this, __jnio_ref_args);
				return global::Java.Lang.Object.GetObject<global::DalvaBex.MobileAds.VastTracker.Builder> (__jnio_call.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.mobileads']/class[@name='VastTracker$Builder']/method[@name='messageType' and count(parameter)=1 and parameter[1][@type='com.dalvabex.mobileads.VastTracker.MessageType']]"
			[Register ("messageType", "(Lcom/dalvabex/mobileads/VastTracker$MessageType;)Lcom/dalvabex/mobileads/VastTracker$Builder;", "")]
			public unsafe global::DalvaBex.MobileAds.VastTracker.Builder MessageType (global::DalvaBex.MobileAds.VastTracker.MessageType messageType)
			{
				try {
					var __jnio_ref_args = stackalloc global::Java.Interop.JniArgumentValue [1];
					// A null messageType reaches Java as a null reference.
					__jnio_ref_args [0] = new global::Java.Interop.JniArgumentValue ((messageType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) messageType).Handle);
					var __jnio_call = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("messageType.(Lcom/dalvabex/mobileads/VastTracker$MessageType;)Lcom/dalvabex/mobileads/VastTracker$Builder;", this, __jnio_ref_args);
					return global::Java.Lang.Object.GetObject<global::DalvaBex.MobileAds.VastTracker.Builder> (__jnio_call.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the messageType wrapper alive until the Java call has finished with
					// its handle.
					global::System.GC.KeepAlive (messageType);
				}
			}
		}
	}
}
