/*
 * Wraps the Java enum VastTracker$MessageType so its constants can be passed to VastTracker and
 * its Builder as managed objects. C# never creates instances: the internal constructor only adopts
 * references returned by Java. ValueOf and Values are static calls into the enum's Java class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DalvaBex.MobileAds {
	public partial class VastTracker {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.dalvabex.mobileads']/class[@name='VastTracker$MessageType']"
		[global::Android.Runtime.Register ("com/dalvabex/mobileads/VastTracker$MessageType", DoNotGenerateAcw=true)]
		public sealed class MessageType : global::Java.Lang.Enum {

			static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalvabex/mobileads/VastTracker$MessageType", typeof (MessageType));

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
			/// GetObject and GetArray use this when wrapping constants that came back from Java.
			/// </summary>
			internal MessageType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.mobileads']/class[@name='VastTracker$MessageType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/dalvabex/mobileads/VastTracker$MessageType;", "")]
			public static unsafe global::DalvaBex.MobileAds.VastTracker.MessageType ValueOf (string p0)
			{
				// The name string is a local reference freed in the finally block, including when
				// valueOf throws for a name with no matching constant.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					var __jnio_ref_args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__jnio_ref_args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
					// This is a static call, so no instance is involved, only the enum's Java
					// class.
					var __jnio_call = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/dalvabex/mobileads/VastTracker$MessageType;", __jnio_ref_args);
					// GetObject maps the returned constant to its managed wrapper and releases the
					// local reference.
					global::DalvaBex.MobileAds.VastTracker.MessageType __ret = global::Java.Lang.Object.GetObject<global::DalvaBex.MobileAds.VastTracker.MessageType> (__jnio_call.Handle, JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.mobileads']/class[@name='VastTracker$MessageType']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/dalvabex/mobileads/VastTracker$MessageType;", "")]
			public static unsafe global::DalvaBex.MobileAds.VastTracker.MessageType[] Values ()
			{
				var __jnio_call = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/dalvabex/mobileads/VastTracker$MessageType;", null);
				// GetArray turns the returned Java array into a managed MessageType[] of the same
				// length, one wrapper per element, and releases the array's local reference.
				global::DalvaBex.MobileAds.VastTracker.MessageType[] __ret = (global::DalvaBex.MobileAds.VastTracker.MessageType[]) JNIEnv.GetArray (__jnio_call.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::DalvaBex.MobileAds.VastTracker.MessageType));
				return __ret;
			}
		}
	}
}
