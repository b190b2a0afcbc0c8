/*
 * Managed peer for a Java enum in the SDK's MRAID package; its instances are Java enum constants
 * wrapped through the internal handle constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalvabex.Mraid {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalvabex.mraid']/class[@name='PlacementType']"
	[global::Android.Runtime.Register ("com/dalvabex/mraid/PlacementType", DoNotGenerateAcw=true)]
	public sealed partial class PlacementType : global::Java.Lang.Enum {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalvabex/mraid/PlacementType", typeof (PlacementType));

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
		/// Internal, so outside code cannot create new values; only existing Java constants get
		/// wrapped.
		/// </summary>
		internal PlacementType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
