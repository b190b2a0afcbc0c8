/*
 * Binds an abstract Java runnable whose single abstract method, doWork, a subclass implements.
 * Lookups go through the static _members table. RepeatingHandlerRunnableInvoker wraps instances
 * that Java supplies without a known managed subclass.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DalvaBex.MobileAds {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalvabex.mobileads']/class[@name='RepeatingHandlerRunnable']"
	[global::Android.Runtime.Register ("com/dalvabex/mobileads/RepeatingHandlerRunnable", DoNotGenerateAcw=true)]
	public abstract partial class RepeatingHandlerRunnable : global::Java.Lang.Object {

		/// <summary>
		/// Maps the Java class's JNI name to this type, and every lookup depends on it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalvabex/mobileads/RepeatingHandlerRunnable", typeof (RepeatingHandlerRunnable));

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
		/// Wraps an existing Java instance. The transfer value decides whether this peer owns the
		/// reference.
		/// </summary>
		protected RepeatingHandlerRunnable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.mobileads']/class[@name='RepeatingHandlerRunnable']/method[@name='doWork' and count(parameter)=0]"
		[Register ("doWork", "()V", "GetDoWorkHandler")]
		public abstract void DoWork ();
	}
}
