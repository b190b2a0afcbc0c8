/*
 * Lets managed code use a Java enum class over JNI. Each static property reads one enum constant
 * from a static field of the Java class and wraps the reference it gets back in a managed object.
 * ValueOf and Values call the enum's standard Java lookup methods, and ClassNamesSet calls a
 * static Java method that returns a set of strings. Every Java call goes through the single
 * _members table, which is keyed by the Java class path. Each property read or method call crosses
 * into Java again, because the managed side keeps no copies of the constants.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace DalvaBex.Common {
	/// <summary>
	/// DoNotGenerateAcw=true stops an Android callable wrapper from being made for this type, so
	/// the Java class must already exist in the app under the registered path.
	/// </summary>
	[Register ("com/dalvabex/common/DefaultAdapterClasses", DoNotGenerateAcw=true)]
	public sealed class DefaultAdapterClasses : Java.Lang.Enum {
		[Register ("AD_COLONY_ADAPTER_CONFIGURATION")]
		public static global::DalvaBex.Common.DefaultAdapterClasses AdColonyAdapterConfiguration {
			// The field key is the Java field name, a dot, and its JNI type signature; the two
			// must match the Java declaration or the lookup fails at run time. TransferLocalRef
			// passes the local reference to the wrapper so it is released, and every getter below
			// uses the same pattern.
			get { return GetObject<global::DalvaBex.Common.DefaultAdapterClasses> (_members.StaticFields.GetObjectValue ("AD_COLONY_ADAPTER_CONFIGURATION.Lcom/dalvabex/common/DefaultAdapterClasses;").Handle, JniHandleOwnership.TransferLocalRef); }
		}
		[Register ("APPLOVIN_ADAPTER_CONFIGURATION")]
		public static global::DalvaBex.Common.DefaultAdapterClasses ApplovinAdapterConfiguration {
			get { return GetObject<global::DalvaBex.Common.DefaultAdapterClasses> (_members.StaticFields.GetObjectValue ("APPLOVIN_ADAPTER_CONFIGURATION.Lcom/dalvabex/common/DefaultAdapterClasses;").Handle, JniHandleOwnership.TransferLocalRef); }
		}
		[Register ("CHARTBOOST_ADAPTER_CONFIGURATION")]
		public static global::DalvaBex.Common.DefaultAdapterClasses ChartboostAdapterConfiguration {
			get { return GetObject<global::DalvaBex.Common.DefaultAdapterClasses> (_members.StaticFields.GetObjectValue ("CHARTBOOST_ADAPTER_CONFIGURATION.Lcom/dalvabex/common/DefaultAdapterClasses;").Handle, JniHandleOwnership.TransferLocalRef); }
		}
		[Register ("FACEBOOK_ADAPTER_CONFIGURATION")]
		public static global::DalvaBex.Common.DefaultAdapterClasses FacebookAdapterConfiguration {
			get { return GetObject<global::DalvaBex.Common.DefaultAdapterClasses> (_members.StaticFields.GetObjectValue ("FACEBOOK_ADAPTER_CONFIGURATION.Lcom/dalvabex/common/DefaultAdapterClasses;").Handle, JniHandleOwnership.TransferLocalRef); }
		}
		[Register ("GOOGLE_PLAY_SERVICES_ADAPTER_CONFIGURATION")]
		public static global::DalvaBex.Common.DefaultAdapterClasses GooglePlayServicesAdapterConfiguration {
			get { return GetObject<global::DalvaBex.Common.DefaultAdapterClasses> (_members.StaticFields.GetObjectValue ("GOOGLE_PLAY_SERVICES_ADAPTER_CONFIGURATION.Lcom/dalvabex/common/DefaultAdapterClasses;").Handle, JniHandleOwnership.TransferLocalRef); }
		}
		[Register ("IRON_SOURCE_ADAPTER_CONFIGURATION")]
		public static global::DalvaBex.Common.DefaultAdapterClasses IronSourceAdapterConfiguration {
			get { return GetObject<global::DalvaBex.Common.DefaultAdapterClasses> (_members.StaticFields.GetObjectValue ("IRON_SOURCE_ADAPTER_CONFIGURATION.Lcom/dalvabex/common/DefaultAdapterClasses;").Handle, JniHandleOwnership.TransferLocalRef); }
		}
		[Register ("PANGLE_ADAPTER_CONFIGURATION")]
		public static global::DalvaBex.Common.DefaultAdapterClasses PangleAdapterConfiguration {
			get { return GetObject<global::DalvaBex.Common.DefaultAdapterClasses> (_members.StaticFields.GetObjectValue ("PANGLE_ADAPTER_CONFIGURATION.Lcom/dalvabex/common/DefaultAdapterClasses;").Handle, JniHandleOwnership.TransferLocalRef); }
		}
		[Register ("SNAP_ADAPTER_CONFIGURATION")]
		public static global::DalvaBex.Common.DefaultAdapterClasses SnapAdapterConfiguration {
			get { return GetObject<global::DalvaBex.Common.DefaultAdapterClasses> (_members.StaticFields.GetObjectValue ("SNAP_ADAPTER_CONFIGURATION.Lcom/dalvabex/common/DefaultAdapterClasses;").Handle, JniHandleOwnership.TransferLocalRef); }
		}
		[Register ("TAPJOY_ADAPTER_CONFIGURATION")]
		public static global::DalvaBex.Common.DefaultAdapterClasses TapjoyAdapterConfiguration {
			get { return GetObject<global::DalvaBex.Common.DefaultAdapterClasses> (_members.StaticFields.GetObjectValue ("TAPJOY_ADAPTER_CONFIGURATION.Lcom/dalvabex/common/DefaultAdapterClasses;").Handle, JniHandleOwnership.TransferLocalRef); }
		}
		[Register ("UNITY_ADS_ADAPTER_CONFIGURATION")]
		public static global::DalvaBex.Common.DefaultAdapterClasses UnityAdsAdapterConfiguration {
			get { return GetObject<global::DalvaBex.Common.DefaultAdapterClasses> (_members.StaticFields.GetObjectValue ("UNITY_ADS_ADAPTER_CONFIGURATION.Lcom/dalvabex/common/DefaultAdapterClasses;").Handle, JniHandleOwnership.TransferLocalRef); }
		}
		[Register ("VERIZON_ADAPTER_CONFIGURATION")]
		public static global::DalvaBex.Common.DefaultAdapterClasses VerizonAdapterConfiguration {
			get { return GetObject<global::DalvaBex.Common.DefaultAdapterClasses> (_members.StaticFields.GetObjectValue ("VERIZON_ADAPTER_CONFIGURATION.Lcom/dalvabex/common/DefaultAdapterClasses;").Handle, JniHandleOwnership.TransferLocalRef); }
		}
		[Register ("VUNGLE_ADAPTER_CONFIGURATION")]
		public static global::DalvaBex.Common.DefaultAdapterClasses VungleAdapterConfiguration {
			get { return GetObject<global::DalvaBex.Common.DefaultAdapterClasses> (_members.StaticFields.GetObjectValue ("VUNGLE_ADAPTER_CONFIGURATION.Lcom/dalvabex/common/DefaultAdapterClasses;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// Built once per type and shared by all members, so the JNI class lookup and the member-ID
		/// cache are not repeated on every call.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalvabex/common/DefaultAdapterClasses", typeof (DefaultAdapterClasses));

		internal static IntPtr class_ref {
			// class_ref, ThresholdClass and ThresholdType all read from _members, so the class
			// handle is resolved in one place.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime calls this when it wraps an existing Java reference; transfer tells the base
		/// class whether it takes ownership of javaReference or makes its own reference to it.
		/// </summary>
		internal DefaultAdapterClasses (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public static unsafe ICollection<string> ClassNamesSet {
			[Register ("getClassNamesSet", "()Ljava/util/Set;", "")]
			get {
				// The Java method takes no arguments, so null is passed in place of an argument
				// array.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getClassNamesSet.()Ljava/util/Set;", null);
				// The returned java.util.Set is exposed as ICollection<string>; as with any set,
				// callers should not rely on element order.
				return JavaSet<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("valueOf", "(Ljava/lang/String;)Lcom/dalvabex/common/DefaultAdapterClasses;", "")]
		public static unsafe global::DalvaBex.Common.DefaultAdapterClasses ValueOf (string name)
		{
			// NewString makes a JNI local reference that must be freed by hand, which is why the
			// call below sits in try/finally.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				// Allocates one argument slot on the stack; the method is marked unsafe because of
				// this stackalloc.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Java's enum valueOf throws when name matches no constant exactly, for example a
				// lowercase spelling; the finally block still deletes native_name in that case.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/dalvabex/common/DefaultAdapterClasses;", __args);
				return GetObject<global::DalvaBex.Common.DefaultAdapterClasses> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs on success and on failure, so the string reference never outlives the call.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[Register ("values", "()[Lcom/dalvabex/common/DefaultAdapterClasses;", "")]
		public static unsafe global::DalvaBex.Common.DefaultAdapterClasses[] Values ()
		{
			// Java's values() returns a new array of the constants in their declaration order.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/dalvabex/common/DefaultAdapterClasses;", null);
			// GetArray turns the Java array into a managed array of this type and frees the local
			// reference it was given.
			return (global::DalvaBex.Common.DefaultAdapterClasses[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::DalvaBex.Common.DefaultAdapterClasses));
		}
	}
}
