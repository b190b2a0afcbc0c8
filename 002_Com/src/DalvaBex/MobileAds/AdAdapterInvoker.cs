/*
 * Wraps an existing Java AdAdapter object reference in a managed peer whose JNI member lookups are
 * bound to this invoker type.
 */
using System;
using Android.Runtime;

namespace DalvaBex.MobileAds {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalvabex.mobileads']/class[@name='AdAdapter']"
	[Register ("com/dalvabex/mobileads/AdAdapter", DoNotGenerateAcw=true)]
	internal class AdAdapterInvoker : AdAdapter {

		public AdAdapterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// One instance is shared by every invoker, and ThresholdType reports its ManagedPeerType,
		/// which is AdAdapterInvoker.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/dalvabex/mobileads/AdAdapter", typeof (AdAdapterInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

	}
}
