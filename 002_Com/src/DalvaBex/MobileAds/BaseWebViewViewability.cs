/*
 * Binds a Java subclass of BaseWebView as a managed peer that adds no members. Its own member
 * table makes the threshold properties report this subclass.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DalvaBex.MobileAds {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalvabex.mobileads']/class[@name='BaseWebViewViewability']"
	[global::Android.Runtime.Register ("com/dalvabex/mobileads/BaseWebViewViewability", DoNotGenerateAcw=true)]
	public partial class BaseWebViewViewability : global::DalvaBex.MobileAds.BaseWebView {

		/// <summary>
		/// Without this table, JNI lookups through this peer would use BaseWebView's class instead
		/// of this subclass.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalvabex/mobileads/BaseWebViewViewability", typeof (BaseWebViewViewability));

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
		/// Hands the reference straight to BaseWebView, which passes it on down the chain to
		/// WebView.
		/// </summary>
		protected BaseWebViewViewability (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
