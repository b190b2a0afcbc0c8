/*
 * Binds a Java exception class so managed code can create one from either a message string or a
 * wrapped cause. A Java instance of the class can also be wrapped as this type. Each public
 * constructor creates the Java object through the shared _members table and binds its handle to
 * this peer.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DalvaBex.Exceptions {


	/// <summary>
	/// DoNotGenerateAcw is set because the Java class named here already exists, so no wrapper
	/// class is generated for it.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/dalvabex/exceptions/IntentNotResolvableException", DoNotGenerateAcw=true)]
	public class IntentNotResolvableException : global::Java.Lang.Exception {

		/// <summary>
		/// JNI handle for the Java class, taken from _members.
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
		/// These tell the base which Java class and managed type this binding represents.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java exception handle, and transfer decides who owns the reference.
		/// </summary>
		protected IntentNotResolvableException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalvabex/exceptions/IntentNotResolvableException", typeof (IntentNotResolvableException));
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe IntentNotResolvableException (string? message) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Ljava/lang/String;)V";
			// Creation is skipped when the handle is already set, as when Java built the object
			// and this peer was attached to it.
			if (this.Handle != IntPtr.Zero)
				return;

			// The message becomes a Java String local reference, deleted in finally once the
			// constructor has used it.
			var native_message = global::Android.Runtime.JNIEnv.NewString (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_message);
				// The runtime type is passed so a managed subclass gets its own Java class. The
				// handle is bound before FinishCreateInstance completes construction.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
			}
		}


		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/Throwable;)V", "")]
		public unsafe IntentNotResolvableException (global::Java.Lang.Throwable? throwable) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Ljava/lang/Throwable;)V";
			if (this.Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null cause is passed as a null Java reference.
				__args [0] = new JniArgumentValue (throwable == null ? IntPtr.Zero : throwable.Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps the cause wrapper alive until the Java constructor has read its handle.
				global::System.GC.KeepAlive (throwable);
			}
		}

	}
}
