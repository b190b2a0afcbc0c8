using System;
using Android.Runtime;
using Java.Interop;

namespace DalvaBex.MobileAds {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalvabex.mobileads']/class[@name='RepeatingHandlerRunnable']"
	[global::Android.Runtime.Register ("com/dalvabex/mobileads/RepeatingHandlerRunnable", DoNotGenerateAcw=true)]
	internal class RepeatingHandlerRunnableInvoker : global::DalvaBex.MobileAds.RepeatingHandlerRunnable {

		public RepeatingHandlerRunnableInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalvabex/mobileads/RepeatingHandlerRunnable", typeof (RepeatingHandlerRunnableInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.mobileads']/class[@name='RepeatingHandlerRunnable']/method[@name='doWork' and count(parameter)=0]"
		[Register ("doWork", "()V", "GetDoWorkHandler")]
		public override unsafe void DoWork ()
		{
			try {
				// The argument pointer is null because doWork takes no parameters. The
				// abstract-method call dispatches on the Java object, so its own implementation
				// executes.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("doWork.()V", this, null);
			} finally {
			}
		}

	}
}
