/*
 * Binds a Java MediaPlayerFactory class whose managed side has only its constructors and a nested
 * Companion type. The Companion's Instance property gets and sets a MediaPlayerFactory by calling
 * getInstance and setInstance on a Companion object rather than reading a static field. Both calls
 * are made nonvirtually on that Companion object. Each class keeps its own _members table for its
 * Java class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalvabex.Mobileads.Factories {


	[global::Android.Runtime.Register ("com/dalvabex/mobileads/factories/MediaPlayerFactory", DoNotGenerateAcw=true)]
	public partial class MediaPlayerFactory : global::Java.Lang.Object {

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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

		protected MediaPlayerFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe MediaPlayerFactory () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, this constructor creates no Java object of its own.
			if (Handle != IntPtr.Zero)
				return;

			try {

				// The Java object is created for the actual managed type and bound with SetHandle
				// before FinishCreateInstance runs the ()V constructor.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalvabex/mobileads/factories/MediaPlayerFactory", typeof (MediaPlayerFactory));

		[global::Android.Runtime.Register ("com/dalvabex/mobileads/factories/MediaPlayerFactory$Companion", DoNotGenerateAcw=true)]
		public sealed partial class Companion : global::Java.Lang.Object {

			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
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
			/// Companion has no public constructor here, so its wrappers are created only inside
			/// this assembly or by the runtime from an existing handle.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalvabex/mobileads/factories/MediaPlayerFactory$Companion", typeof (Companion));
			public unsafe global::Com.Dalvabex.Mobileads.Factories.MediaPlayerFactory Instance {
				[global::Android.Runtime.Register ("getInstance", "()Lcom/dalvabex/mobileads/factories/MediaPlayerFactory;", "")]
				get {
					try {
						// This is a nonvirtual call on this Companion. The returned local
						// reference is handed to the wrapper, and the ! does not check it for
						// null.
						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getInstance.()Lcom/dalvabex/mobileads/factories/MediaPlayerFactory;", this, null);
						return global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Mobileads.Factories.MediaPlayerFactory> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
					} finally {
					}
				}
				[global::Android.Runtime.Register ("setInstance", "(Lcom/dalvabex/mobileads/factories/MediaPlayerFactory;)V", "")]
				set {
					const string __id = "setInstance.(Lcom/dalvabex/mobileads/factories/MediaPlayerFactory;)V";
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						// Assigning null sends a zero handle to setInstance.
						__args [0] = new JniArgumentValue ((object) value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
						_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
					} finally {
						// KeepAlive keeps the assigned factory reachable until the Java call
						// finishes, so its handle stays valid during the call.
						GC.KeepAlive (value);
					}
				}
			}

		}
	}
}
