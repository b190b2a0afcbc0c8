/*
 * Mirrors a Java enum of consent states in managed code. Each named constant is fetched from its
 * Java static field on every read and wrapped as a managed peer. Lookups by name, the full list of
 * values and each constant's string value are forwarded to Java methods through one shared member
 * table. The class is sealed and its constructor internal, so instances come only from wrapping
 * Java objects.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalvabex.Common.Privacy {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalvabex.common.privacy']/class[@name='ConsentStatus']"
	[global::Android.Runtime.Register ("com/dalvabex/common/privacy/ConsentStatus", DoNotGenerateAcw=true)]
	public sealed class ConsentStatus : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalvabex.common.privacy']/class[@name='ConsentStatus']/field[@name='DNT']"
		[Register ("DNT")]
		public static global::Com.Dalvabex.Common.Privacy.ConsentStatus Dnt {
			// Reads the static field through JNI on each access instead of caching it; GetObject
			// takes the field's local reference and releases it.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Privacy.ConsentStatus> (_members.StaticFields.GetObjectValue ("DNT.Lcom/dalvabex/common/privacy/ConsentStatus;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalvabex.common.privacy']/class[@name='ConsentStatus']/field[@name='EXPLICIT_NO']"
		[Register ("EXPLICIT_NO")]
		public static global::Com.Dalvabex.Common.Privacy.ConsentStatus ExplicitNo {
			get {
				// Same per-read JNI field fetch as Dnt.
				return global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Privacy.ConsentStatus> (_members.StaticFields.GetObjectValue ("EXPLICIT_NO.Lcom/dalvabex/common/privacy/ConsentStatus;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalvabex.common.privacy']/class[@name='ConsentStatus']/field[@name='EXPLICIT_YES']"
		[Register ("EXPLICIT_YES")]
		public static global::Com.Dalvabex.Common.Privacy.ConsentStatus ExplicitYes {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Privacy.ConsentStatus> (_members.StaticFields.GetObjectValue ("EXPLICIT_YES.Lcom/dalvabex/common/privacy/ConsentStatus;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalvabex.common.privacy']/class[@name='ConsentStatus']/field[@name='POTENTIAL_WHITELIST']"
		[Register ("POTENTIAL_WHITELIST")]
		public static global::Com.Dalvabex.Common.Privacy.ConsentStatus PotentialWhitelist {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Privacy.ConsentStatus> (_members.StaticFields.GetObjectValue ("POTENTIAL_WHITELIST.Lcom/dalvabex/common/privacy/ConsentStatus;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalvabex.common.privacy']/class[@name='ConsentStatus']/field[@name='UNKNOWN']"
		[Register ("UNKNOWN")]
		public static global::Com.Dalvabex.Common.Privacy.ConsentStatus Unknown {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Privacy.ConsentStatus> (_members.StaticFields.GetObjectValue ("UNKNOWN.Lcom/dalvabex/common/privacy/ConsentStatus;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Hides the base class_ref with the handle of the Java enum class, resolved through
		/// _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		/// <summary>
		/// Every static field, static method and instance method in this class is looked up by name
		/// and JNI signature through this table, for the Java class named here.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/dalvabex/common/privacy/ConsentStatus", typeof (ConsentStatus));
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
		/// Internal, so code outside this assembly cannot create wrappers; the runtime calls it to
		/// wrap a Java enum constant, with transfer deciding who owns the reference.
		/// </summary>
		internal ConsentStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.common.privacy']/class[@name='ConsentStatus']/method[@name='getValue' and count(parameter)=0]"
		public unsafe string Value {
			[Register ("getValue", "()Ljava/lang/String;", "")]
			get {

				try {
					// Dispatches getValue as an abstract method call, so Java resolves the
					// implementation on the constant's own class; the local reference to the
					// returned string is released after copying.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getValue.()Ljava/lang/String;", this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.common.privacy']/class[@name='ConsentStatus']/method[@name='fromString' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("fromString", "(Ljava/lang/String;)Lcom/dalvabex/common/privacy/ConsentStatus;", "")]
		public static unsafe global::Com.Dalvabex.Common.Privacy.ConsentStatus FromString (string name)
		{
			// The name becomes a Java string local reference, deleted in finally whether or not
			// the Java call throws.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// A static call, so there is no receiver; the lookup key combines the method name
				// and JNI signature.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("fromString.(Ljava/lang/String;)Lcom/dalvabex/common/privacy/ConsentStatus;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Privacy.ConsentStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.common.privacy']/class[@name='ConsentStatus']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/dalvabex/common/privacy/ConsentStatus;", "")]
		public static unsafe global::Com.Dalvabex.Common.Privacy.ConsentStatus ValueOf (string name)
		{
			// Java's enum valueOf matches constant names exactly and throws
			// IllegalArgumentException for a name with no constant; the local reference for the
			// name string is freed in finally.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/dalvabex/common/privacy/ConsentStatus;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Privacy.ConsentStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.common.privacy']/class[@name='ConsentStatus']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/dalvabex/common/privacy/ConsentStatus;", "")]
		public static unsafe global::Com.Dalvabex.Common.Privacy.ConsentStatus[] Values ()
		{
			try {
				// Java's values() returns a new array on each call; GetArray converts it into a
				// managed ConsentStatus array of wrapped constants and releases the local
				// reference to the Java array.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/dalvabex/common/privacy/ConsentStatus;", null);
				return (global::Com.Dalvabex.Common.Privacy.ConsentStatus[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Dalvabex.Common.Privacy.ConsentStatus));
			} finally {
			}
		}

	}
}
