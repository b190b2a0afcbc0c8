/*
 * Wraps a Java class as a managed peer with no members of its own. Only the Java type name and the
 * lookups the runtime needs are registered. Every class lookup goes through the one static
 * _members table.
 */
using System;
using System.Collections.Concurrent;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace DalvaBex.MobileAds {
	[global::Android.Runtime.RegisterAttribute ("com/dalvabex/mobileads/VastExtensionParentXmlManager", DoNotGenerateAcw=true)]
	public class VastExtensionParentXmlManager : global::Java.Lang.Object {
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Built once per type; class_ref, ThresholdClass and JniPeerMembers all read from it.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Some targets don't use the derived type.")]
		static readonly Android.Runtime.XAPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/dalvabex/mobileads/VastExtensionParentXmlManager", typeof (VastExtensionParentXmlManager));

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
		/// The runtime calls this to wrap an existing Java object; transfer says whether this
		/// wrapper takes over that reference.
		/// </summary>
		protected VastExtensionParentXmlManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
