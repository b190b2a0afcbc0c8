/*
 * Binds a Java exception class so managed code can build one from a detail message or from a
 * wrapped cause. Java instances of the class can also be wrapped as this managed type. Both public
 * constructors create the Java object through _members and attach its handle to this peer.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DalvaBex.Exceptions {


	/// <summary>
	/// The Java class already exists, so DoNotGenerateAcw stops a wrapper class from being
	/// generated.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/dalvabex/exceptions/UrlParseException", DoNotGenerateAcw=true)]
	public class UrlParseException : global::Java.Lang.Exception {

		/// <summary>
		/// JNI class handle, read from the shared _members table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// These name the Java class and managed type this binding represents, for the
		/// Java.Lang.Object base.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Attaches an existing Java exception reference, with transfer deciding whether this peer
		/// owns it.
		/// </summary>
		protected UrlParseException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalvabex/exceptions/UrlParseException", typeof (UrlParseException));
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe UrlParseException (string? detailMessage) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Ljava/lang/String;)V";
			// A handle that is already set means the Java object exists, so no second one is
			// created.
			if (this.Handle != IntPtr.Zero)
				return;

			// The detail message becomes a Java String local reference, freed in finally after the
			// call.
			var native_detailMessage = global::Android.Runtime.JNIEnv.NewString (detailMessage);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_detailMessage);
				// GetType lets a managed subclass be created as its own Java class. The handle is
				// set before FinishCreateInstance finishes construction.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_detailMessage);
			}
		}


		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/Throwable;)V", "")]
		public unsafe UrlParseException (global::Java.Lang.Throwable? throwable) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Ljava/lang/Throwable;)V";
			if (this.Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null cause is passed to Java as null.
				__args [0] = new JniArgumentValue (throwable == null ? IntPtr.Zero : throwable.Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// The cause wrapper must outlive the Java constructor call that reads its handle.
				global::System.GC.KeepAlive (throwable);
			}
		}

	}
}
