/*
 * Managed peer of the Java class com/dalvabex/common/DalvaBexHttpUrlConnection, a
 * java.net.HttpURLConnection subclass. DoNotGenerateAcw marks the Java class as already existing,
 * so no Java wrapper is made for it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DalvaBex.Common {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalvabex.common']/class[@name='DalvaBexHttpUrlConnection']"
	[global::Android.Runtime.Register ("com/dalvabex/common/DalvaBexHttpUrlConnection", DoNotGenerateAcw=true)]
	public abstract partial class DalvaBexHttpUrlConnection : global::Java.Net.HttpURLConnection {

		/// <summary>
		/// Caches the JNI class lookup. class_ref, ThresholdClass and ThresholdType all read from
		/// it, so member calls resolve against this Java type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalvabex/common/DalvaBexHttpUrlConnection", typeof (DalvaBexHttpUrlConnection));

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
		/// Used when the runtime wraps an existing Java object. transfer says who owns the JNI
		/// reference.
		/// </summary>
		protected DalvaBexHttpUrlConnection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
