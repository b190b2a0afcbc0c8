/*
 * Abstract managed peer for the SDK's Java URL builder. A subclass implements GenerateUrlString to
 * turn a server hostname into a URL string, and the Register connector lets Java calls reach that
 * managed override.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DalvaBex.Common {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalvabex.common']/class[@name='BaseUrlGenerator']"
	[global::Android.Runtime.Register ("com/dalvabex/common/BaseUrlGenerator", DoNotGenerateAcw=true)]
	public abstract partial class BaseUrlGenerator : global::Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalvabex/common/BaseUrlGenerator", typeof (BaseUrlGenerator));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this binding's Java class and managed type to
		/// the Java.Lang.Object base.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer sets how the JNI reference is owned.
		/// </summary>
		protected BaseUrlGenerator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.common']/class[@name='BaseUrlGenerator']/method[@name='generateUrlString' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("generateUrlString", "(Ljava/lang/String;)Ljava/lang/String;", "GetGenerateUrlString_Ljava_lang_String_Handler")]
		public abstract string GenerateUrlString (string serverHostname);
	}
}
