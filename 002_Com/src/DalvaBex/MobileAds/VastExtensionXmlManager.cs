/*
 * Wraps a Java class that is built from a DOM node, giving managed code its string constants and a
 * constructor that creates the Java object. One static _members table resolves the Java class and
 * serves every lookup. Construction goes through that table in three steps: start the instance,
 * bind the handle, then finish.
 */
using System;
using System.Collections.Concurrent;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace DalvaBex.MobileAds {
	[global::Android.Runtime.RegisterAttribute ("com/dalvabex/mobileads/VastExtensionXmlManager", DoNotGenerateAcw=true)]
	public class VastExtensionXmlManager : global::Java.Lang.Object {
		/// <summary>
		/// These are const, so their values are copied into calling assemblies at compile time.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("ID")]
		public const string Id = (string) "id";
		[global::Android.Runtime.RegisterAttribute ("TYPE")]
		public const string Type = (string) "type";
		[global::Android.Runtime.RegisterAttribute ("VIDEO_VIEWABILITY_TRACKER")]
		public const string VideoViewabilityTracker = (string) "DalvaBexViewabilityTracker";

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Some targets don't use the derived type.")]
		static readonly Android.Runtime.XAPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/dalvabex/mobileads/VastExtensionXmlManager", typeof (VastExtensionXmlManager));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected VastExtensionXmlManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "(Lorg/w3c/dom/Node;)V", "")]
		public unsafe VastExtensionXmlManager (global::Org.W3c.Dom.INode extensionNode) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means this wrapper already has a Java object, so a second one is
			// not created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null node reaches the Java constructor as a null reference.
				__args [0] = new JniArgumentValue ((extensionNode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) extensionNode).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/w3c/dom/Node;)V", GetType (), __args);
				// The wrapper takes ownership of the local reference returned by
				// StartCreateInstance.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// This runs after SetHandle, so the handle is already bound to this wrapper when
				// construction finishes.
				_members.InstanceMethods.FinishCreateInstance ("(Lorg/w3c/dom/Node;)V", this, __args);
			} finally {
				// Keeps extensionNode from being collected until the native call has used its
				// handle.
				global::System.GC.KeepAlive (extensionNode);
			}
		}

	}
}
