/*
 * Binds a Java per-ad-unit rate tracker and its nested TimeRecord to .NET. TimeRecord exposes two
 * Java instance fields as properties that read or write the Java object directly on every access.
 * The tracker is obtained through the Java getInstance method, and GetRecordForAdUnit works in
 * both directions. Managed code calls Java through it, and Java calls into a managed override
 * through the registered n_ callback.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalvabex.Network
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalvabex.network']/class[@name='RequestRateTracker']"
	[global::Android.Runtime.Register ("com/dalvabex/network/RequestRateTracker", DoNotGenerateAcw=true)]
	public class RequestRateTracker : global::Java.Lang.Object {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.dalvabex.network']/class[@name='RequestRateTracker.TimeRecord']"
		[Register ("com/dalvabex/network/RequestRateTracker$TimeRecord", DoNotGenerateAcw=true)]
		public class TimeRecord : global::Java.Lang.Object {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.dalvabex.network']/class[@name='RequestRateTracker.TimeRecord']/field[@name='mBlockIntervalMs']"
			[Register ("mBlockIntervalMs")]
			public int MBlockIntervalMs {
				get {
						// No value is cached on the managed side, so a change made from Java is
						// seen at once.
						int __v = _members.InstanceFields.GetInt32Value ("mBlockIntervalMs.I", this);
						return __v;
				}
				set {
					try {
						_members.InstanceFields.SetValue ("mBlockIntervalMs.I", this, value);
					} finally {
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.dalvabex.network']/class[@name='RequestRateTracker.TimeRecord']/field[@name='mReason']"
			[Register ("mReason")]
			public string MReason {
				get {
						// GetObjectValue yields a local reference that GetString converts and
						// releases.
						return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("mReason.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					// The Java field keeps its own reference to the string, so deleting this local
					// reference in the finally does not clear the field.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
							_members.InstanceFields.SetValue ("mReason.Ljava/lang/String;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Padding", "CS0169", Justification = "Field is used by native runtime.")]
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			#pragma warning disable 0169
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Padding", "CS0169", Justification = "Field is used by native runtime.")]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Padding", "CS0169", Justification = "Field is used by native runtime.")]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}
			#pragma warning restore 0169

			protected TimeRecord (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// The nested class uses the JVM binary name with '$', matching the Register attribute
			/// above.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalvabex/network/RequestRateTracker$TimeRecord", typeof (TimeRecord));
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Padding", "CS0169", Justification = "Field is used by native runtime.")]
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		#pragma warning disable 0169
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Padding", "CS0169", Justification = "Field is used by native runtime.")]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Padding", "CS0169", Justification = "Field is used by native runtime.")]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		#pragma warning restore 0169

		protected RequestRateTracker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.network']/class[@name='RequestRateTracker']/method[@name='getInstance' and count(parameter)=0]"
		public static unsafe global::Com.Dalvabex.Network.RequestRateTracker Instance {
			[Register ("getInstance", "()Lcom/dalvabex/network/RequestRateTracker;", "")]
			get {
				try {
					const string __id = "getInstance.()Lcom/dalvabex/network/RequestRateTracker;";


					// Calls Java getInstance each time the property is read; no instance is stored
					// in .NET.
					global::Java.Interop.JniObjectReference _result = _members.StaticMethods.InvokeObjectMethod (__id, null);
					return global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Network.RequestRateTracker> (_result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached so the marshalling delegate is built only on the first request, not on each
		/// registration.
		/// </summary>
		static Delegate? cb_getRecordForAdUnit_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on GetRecordForAdUnit; the runtime asks for this
		/// delegate when a managed subclass must receive Java calls to that method.
		/// </summary>
		static Delegate GetGetRecordForAdUnit_Ljava_lang_String_Handler ()
		{
			if (cb_getRecordForAdUnit_Ljava_lang_String_ == null)
				cb_getRecordForAdUnit_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetRecordForAdUnit_Ljava_lang_String_);
			return cb_getRecordForAdUnit_Ljava_lang_String_;
		}

		static IntPtr n_GetRecordForAdUnit_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_adUnitId)
		{
			// DoNotTransfer because these references belong to the calling Java frame and must not
			// be released here.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Network.RequestRateTracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var adUnitId = JNIEnv.GetString (native_adUnitId, JniHandleOwnership.DoNotTransfer)!;
			// Calls the virtual method so a managed override runs. The result is turned into a new
			// local reference that Java receives as the return value; a null record yields a null
			// reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetRecordForAdUnit (adUnitId));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.network']/class[@name='RequestRateTracker']/method[@name='getRecordForAdUnit' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getRecordForAdUnit", "(Ljava/lang/String;)Lcom/dalvabex/network/RequestRateTracker$TimeRecord;", "GetGetRecordForAdUnit_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Dalvabex.Network.RequestRateTracker.TimeRecord? GetRecordForAdUnit (string? adUnitId)
		{
			var native_adUnitId = JNIEnv.NewString (adUnitId);
			try {
				const string __id = "getRecordForAdUnit.(Ljava/lang/String;)Lcom/dalvabex/network/RequestRateTracker$TimeRecord;";

				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_adUnitId);
				// Uses a virtual invocation so Java dispatches to any overriding implementation of
				// the method.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Network.RequestRateTracker.TimeRecord> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the argument string's local reference on success and on exception alike.
				JNIEnv.DeleteLocalRef (native_adUnitId);
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalvabex/network/RequestRateTracker", typeof (RequestRateTracker));
	}
}
