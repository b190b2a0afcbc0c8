/*
 * Wraps the Java error code enum as a sealed subclass of Java.Lang.Enum. Values are never built in
 * C#; they arrive as Java references, for example as the error argument of the banner and
 * interstitial failure callbacks.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DalvaBex.MobileAds {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalvabex.mobileads']/class[@name='DalvaBexErrorCode']"
	[global::Android.Runtime.Register ("com/dalvabex/mobileads/DalvaBexErrorCode", DoNotGenerateAcw=true)]
	public sealed partial class DalvaBexErrorCode : global::Java.Lang.Enum {

		/// <summary>
		/// Gives the enum class handle that the threshold properties return.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalvabex/mobileads/DalvaBexErrorCode", typeof (DalvaBexErrorCode));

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
		/// Internal, so only this assembly can wrap a Java enum handle. Outside code receives
		/// values from Java callbacks.
		/// </summary>
		internal DalvaBexErrorCode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
