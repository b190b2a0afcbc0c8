/*
 * Wraps the Java ad data class as a managed peer with no callable members of its own. It can only
 * be bound to an existing Java reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DalvaBex.MobileAds {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalvabex.mobileads']/class[@name='AdData']"
	[global::Android.Runtime.Register ("com/dalvabex/mobileads/AdData", DoNotGenerateAcw=true)]
	public partial class AdData : global::Java.Lang.Object {

		/// <summary>
		/// Links the JNI class name to this managed type, so that handles of that Java class come
		/// back as AdData.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalvabex/mobileads/AdData", typeof (AdData));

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

		protected AdData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
