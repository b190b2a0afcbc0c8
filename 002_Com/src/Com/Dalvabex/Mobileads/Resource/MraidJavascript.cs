/*
 * Binds a Java class to managed code. A static property reads a Java static string field through
 * JNI. The constructors either wrap an existing Java object handle or create a new Java instance.
 * All member access goes through one shared peer-members table keyed by the Java class name and
 * this managed type.
 */
namespace Com.Dalvabex.Mobileads.Resource {
	[global::Android.Runtime.Register ("com/dalvabex/mobileads/resource/MraidJavascript", DoNotGenerateAcw=true)]
	public class MraidJavascript : global::Java.Lang.Object {

		[global::Android.Runtime.Register ("JAVASCRIPT_SOURCE")]
		public static string JavascriptSource {
			get {
				 const string __id = "JAVASCRIPT_SOURCE.Ljava/lang/String;";


				// The field is looked up by name plus its JNI type signature on every read, with
				// no caching.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef hands the local reference to the conversion, which releases it
				// after producing the managed string.
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		internal new static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected MraidJavascript (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe MraidJavascript () : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, no second Java object is created.
			if (Handle != global::System.IntPtr.Zero)
				return;

			try {
				// The steps run in a fixed order: allocate the Java object, attach its handle to
				// this wrapper, then run the no-argument constructor.
				global::Java.Interop.JniObjectReference _o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (_o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/dalvabex/mobileads/resource/MraidJavascript", typeof (MraidJavascript));
	}
}
