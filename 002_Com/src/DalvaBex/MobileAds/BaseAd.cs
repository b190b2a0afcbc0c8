/*
 * Wraps the abstract Java base ad class in two managed types. BaseAd is the abstract peer meant
 * for subclassing. BaseAdInvoker is a concrete subclass registered to the same Java class, and it
 * is the type used when a Java object of that class has to be wrapped, because an abstract type
 * cannot be instantiated.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DalvaBex.MobileAds {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalvabex.mobileads']/class[@name='BaseAd']"
	[global::Android.Runtime.Register ("com/dalvabex/mobileads/BaseAd", DoNotGenerateAcw=true)]
	public abstract partial class BaseAd : global::Java.Lang.Object {

		/// <summary>
		/// ThresholdClass and ThresholdType come from this table, so calls made through a BaseAd
		/// peer resolve against the Java BaseAd class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalvabex/mobileads/BaseAd", typeof (BaseAd));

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

		protected BaseAd (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

namespace DalvaBex.MobileAds {

	[global::Android.Runtime.Register ("com/dalvabex/mobileads/BaseAd", DoNotGenerateAcw=true)]
	internal partial class BaseAdInvoker : BaseAd {

		/// <summary>
		/// Only passes the reference and ownership on to BaseAd. The invoker adds no state of its
		/// own.
		/// </summary>
		public BaseAdInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// A separate table keyed to the same Java class but to the invoker type, so ThresholdType
		/// names BaseAdInvoker and not the abstract base.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalvabex/mobileads/BaseAd", typeof (BaseAdInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	}
}
