/*
 * Managed peer for an abstract Java class that binds no Java members of its own. It has only a
 * protected handle constructor, so instances come from wrapping existing Java objects;
 * RequestManagerInvoker in this document is the concrete subclass registered to the same Java
 * class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalvabex.Network {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalvabex.network']/class[@name='RequestManager']"
	[global::Android.Runtime.Register ("com/dalvabex/network/RequestManager", DoNotGenerateAcw=true)]
	public abstract partial class RequestManager : global::Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalvabex/network/RequestManager", typeof (RequestManager));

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
		/// Protected, so only subclasses such as the invoker can wrap a Java reference.
		/// </summary>
		protected RequestManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
