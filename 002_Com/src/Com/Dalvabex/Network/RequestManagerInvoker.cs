using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalvabex.Network
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalvabex.network']/class[@name='RequestManager']"
	[global::Android.Runtime.Register ("com/dalvabex/network/RequestManager", DoNotGenerateAcw=true)]
	internal class RequestManagerInvoker : global::Com.Dalvabex.Network.RequestManager {

		public RequestManagerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		#pragma warning disable 0169
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Padding", "CS0169", Justification = "Field is used by native runtime.")]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		#pragma warning restore 0169

		/// <summary>
		/// Typed to the invoker rather than the base class, so ThresholdType reports the invoker.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalvabex/network/RequestManager", typeof (RequestManagerInvoker));
	}
}
