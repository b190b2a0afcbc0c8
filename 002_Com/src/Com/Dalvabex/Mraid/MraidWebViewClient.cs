/*
 * Binds the Java class com/dalvabex/mraid/MraidWebViewClient, a WebViewClient subclass, to a
 * managed type so Android's JNI layer can pair each Java object with a C# peer. All type lookups
 * go through one shared member table, and the parameterless constructor creates the Java object
 * itself.
 */
using Android.Runtime;

using System;

// Metadata.xml XPath class reference: path="/api/package[@name='com.dalvabex.mraid']/class[@name='MraidWebViewClient']"
namespace Com.Dalvabex.Mraid {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalvabex.mraid']/class[@name='MraidWebViewClient']"
	[global::Android.Runtime.Register ("com/dalvabex/mraid/MraidWebViewClient", DoNotGenerateAcw=true)]
	public class MraidWebViewClient : global::Android.Webkit.WebViewClient {
		/// <summary>
		/// Shared by every instance; the properties below read the Java class handle and managed
		/// type from it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/dalvabex/mraid/MraidWebViewClient", typeof (MraidWebViewClient));

		internal static new IntPtr class_ref {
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
		/// Wraps an existing Java reference; transfer decides who owns that reference.
		/// </summary>
		protected MraidWebViewClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalvabex.mraid']/class[@name='MraidWebViewClient']/constructor[@name='MraidWebViewClient' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe MraidWebViewClient () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java peer is already attached, so no second Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The wrapper takes ownership of the local reference returned by
				// StartCreateInstance.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs after the handle is attached, completing the no-argument "()V"
				// construction.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

	}
}
