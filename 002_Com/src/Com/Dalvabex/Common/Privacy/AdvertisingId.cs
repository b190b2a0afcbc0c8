/*
 * Managed peer for the SDK's Java AdvertisingId class. It declares no members of its own, only the
 * plumbing that lets the runtime wrap Java instances of the class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalvabex.Common.Privacy {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalvabex.common.privacy']/class[@name='AdvertisingId']"
	[global::Android.Runtime.Register ("com/dalvabex/common/privacy/AdvertisingId", DoNotGenerateAcw=true)]
	public partial class AdvertisingId : global::Java.Lang.Object {

		/// <summary>
		/// Binds this type to its JNI class name; class_ref and the Threshold overrides below all
		/// read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalvabex/common/privacy/AdvertisingId", typeof (AdvertisingId));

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

		protected AdvertisingId (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
