/*
 * Wraps a Java tracker object that holds a tracking fraction, so managed code can create one, read
 * its fraction and order trackers through Java's compareTo. Every member goes through its type's
 * static _members peer table: arguments are packed into JNI argument values, managed strings
 * become Java local references that are deleted afterward, and returned Java references are
 * wrapped as managed peers. The nested Builder sets up a tracker in steps, and each setter returns
 * a Builder so calls can chain before Build produces the tracker. The nested Companion offers two
 * helpers that test and parse a progress value string.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace DalvaBex.MobileAds
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalvabex.mobileads']/class[@name='VastFractionalProgressTracker']"
	[global::Android.Runtime.Register ("com/dalvabex/mobileads/VastFractionalProgressTracker", DoNotGenerateAcw=true)]
	public sealed class VastFractionalProgressTracker : global::DalvaBex.MobileAds.VastTracker, global::Java.Lang.IComparable {
		/// <summary>
		/// Java class handle taken from the peer table, for code that needs the raw jclass of this
		/// type.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this type's Java class and managed type to the runtime, so it can tell that this
		/// class's own members are involved rather than an inherited peer's.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, such as the one returned by Builder.Build;
		/// transfer says whether this wrapper takes over the given reference.
		/// </summary>
		internal VastFractionalProgressTracker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "(FLjava/lang/String;Lcom/dalvabex/mobileads/VastTracker$MessageType;Z)V", "")]
		public unsafe VastFractionalProgressTracker (float trackingFraction, string content, global::DalvaBex.MobileAds.VastTracker.MessageType messageType, bool isRepeatable) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the Java side built this object and is activating its
			// managed peer, so creating a second Java instance here would orphan one of them.
			if (Handle != IntPtr.Zero)
				return;
        
        // Local reference to a new Java string; it must be released in the finally block, whether
        // or not construction succeeds.
        var __content = JNIEnv.NewString (content);
			try {
				const string __id = "(FLjava/lang/String;Lcom/dalvabex/mobileads/VastTracker$MessageType;Z)V";
				// Four slots in the order of the JNI signature: float, String, MessageType,
				// boolean. The order must match __id, or Java reads the wrong values.
				var __args = stackalloc Java.Interop.JniArgumentValue [4];
				__args [0] = new JniArgumentValue (trackingFraction);
				__args [1] = new JniArgumentValue (__content);
				// A null managed messageType is passed as a zero handle, which Java sees as null.
				__args [2] = new JniArgumentValue (messageType == null ? IntPtr.Zero : ((global::Java.Lang.Object) messageType).Handle);
				__args [3] = new JniArgumentValue (isRepeatable);
				// Allocates the Java object first; the Java constructor runs only in
				// FinishCreateInstance.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// The handle must be bound before FinishCreateInstance, so any call back into this
				// peer during Java construction finds it. TransferLocalRef lets the peer take over
				// the local reference.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
        // Releases the temporary string reference. By now the Java constructor has received its
        // value, so the tracker no longer depends on this reference.
        JNIEnv.DeleteLocalRef (__content);
				// Keeps the managed messageType reachable until the JNI call returns, so its Java
				// handle is not released while it is still in use.
				GC.KeepAlive (messageType);
			}
		}

		/// <summary>
		/// One peer table per type, shared by all instances. It resolves and caches the Java class
		/// and method IDs named by the signature strings below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalvabex/mobileads/VastFractionalProgressTracker", typeof (VastFractionalProgressTracker));

		public unsafe float TrackingFraction {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.mobileads']/class[@name='VastFractionalProgressTracker']/method[@name='getTrackingFraction' and count(parameter)=0]"
			[Register ("getTrackingFraction", "()F", "")]
			get {
				try {
					const string id = "getTrackingFraction.()F";
					// Called non-virtually because the class is sealed, so no Java subclass can
					// override the getter. "Single" is the JNI float return kind.
					float __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.mobileads']/class[@name='VastFractionalProgressTracker']/method[@name='compareTo' and count(parameter)=1 and parameter[1][@type='com.dalvabex.mobileads.VastFractionalProgressTracker']]"
		[Register ("compareTo", "(Lcom/dalvabex/mobileads/VastFractionalProgressTracker;)I", "")]
		public unsafe int CompareTo (global::DalvaBex.MobileAds.VastFractionalProgressTracker other)
		{
			// Both overloads reach Java's compareTo: this one takes a tracker, the other takes any
			// Java object to satisfy IComparable. A negative, zero or positive result follows
			// Java's usual ordering rule.
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((other == null) ? IntPtr.Zero : ((global::Java.Lang.Object) other).Handle);
				const string __id = "compareTo.(Lcom/dalvabex/mobileads/VastFractionalProgressTracker;)I";
				// Invoked through virtual dispatch, so whatever compareTo the Java object actually
				// has decides the result.
				int __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (other);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.mobileads']/class[@name='VastFractionalProgressTracker']/method[@name='compareTo' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("compareTo", "(Ljava/lang/Object;)I", "")]
		public unsafe int CompareTo (global::Java.Lang.Object o)
		{
			// Overload for any Java object; null is sent to Java as a null reference, and what
			// happens then is up to the Java method.
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((o == null) ? IntPtr.Zero : ((global::Java.Lang.Object) o).Handle);
				const string __id = "compareTo.(Ljava/lang/Object;)I";
				int __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (o);
			}
		}




		// Metadata.xml XPath class reference: path="/api/package[@name='com.dalvabex.mobileads']/class[@name='VastFractionalProgressTracker$Builder']"
		[global::Android.Runtime.Register ("com/dalvabex/mobileads/VastFractionalProgressTracker$Builder", DoNotGenerateAcw=true)]
		public sealed class Builder : global::Java.Lang.Object {
			internal static new IntPtr class_ref {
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

			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalvabex/mobileads/VastFractionalProgressTracker$Builder", typeof (VastFractionalProgressTracker.Builder));

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalvabex.mobileads']/class[@name='VastFractionalProgressTracker$Builder']/constructor[@name='VastFractionalProgressTracker.Builder' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='float']]"
			[Register (".ctor", "(Ljava/lang/String;F)V", "")]
			public unsafe Builder (string content, float trackingFraction) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same activation check as the tracker constructor: skip creating a Java object
				// when one already backs this peer.
				if (Handle != IntPtr.Zero)
					return;
        
        var __content = JNIEnv.NewString (content);
				try {
					const string __id = "(Ljava/lang/String;F)V";
				// Slot order String then float matches the signature "(Ljava/lang/String;F)V".
				var __args = stackalloc Java.Interop.JniArgumentValue [2];
				__args [0] = new JniArgumentValue (__content);
				__args [1] = new JniArgumentValue (trackingFraction);
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
        // Frees the content string's local reference even if the Java constructor throws.
        JNIEnv.DeleteLocalRef (__content);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.mobileads']/class[@name='VastFractionalProgressTracker$Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcom/dalvabex/mobileads/VastFractionalProgressTracker;", "")]
			public unsafe global::DalvaBex.MobileAds.VastFractionalProgressTracker Build ()
			{
				// Each call asks Java for a new tracker reflecting the Builder's current settings.
				// The Builder remains usable afterward, as far as this wrapper is concerned.
				try {
					const string __id = "build.()Lcom/dalvabex/mobileads/VastFractionalProgressTracker;";
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// GetObject either wraps the returned reference with the tracker's handle
					// constructor or reuses an existing peer, and it takes ownership of the local
					// reference.
					return global::Java.Lang.Object.GetObject<global::DalvaBex.MobileAds.VastFractionalProgressTracker> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.mobileads']/class[@name='VastFractionalProgressTracker$Builder']/method[@name='copy' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='float']]"
			[Register ("copy", "(Ljava/lang/String;F)Lcom/dalvabex/mobileads/VastFractionalProgressTracker$Builder;", "")]
			public unsafe global::DalvaBex.MobileAds.VastFractionalProgressTracker.Builder Copy (string content, float trackingFraction)
			{
				// Copy takes a fresh content and fraction; the other settings it carries over are
				// decided on the Java side.
				var __content = JNIEnv.NewString (content);
				try {
					var __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (__content);
					__args [1] = new JniArgumentValue (trackingFraction);
					const string __id = "copy.(Ljava/lang/String;F)Lcom/dalvabex/mobileads/VastFractionalProgressTracker$Builder;";
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::DalvaBex.MobileAds.VastFractionalProgressTracker.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Deletes only the temporary string; the returned Builder reference is already
					// owned by the wrapper from GetObject.
					JNIEnv.DeleteLocalRef (__content);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.mobileads']/class[@name='VastFractionalProgressTracker$Builder']/method[@name='isRepeatable' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("isRepeatable", "(Z)Lcom/dalvabex/mobileads/VastFractionalProgressTracker$Builder;", "")]
			public unsafe global::DalvaBex.MobileAds.VastFractionalProgressTracker.Builder IsRepeatable (bool isRepeatable)
			{
				// Setters return the Builder from Java, so calls can chain, for example new
				// Builder(content, 0.25f).IsRepeatable(true).Build().
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (isRepeatable);
					const string __id = "isRepeatable.(Z)Lcom/dalvabex/mobileads/VastFractionalProgressTracker$Builder;";
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::DalvaBex.MobileAds.VastFractionalProgressTracker.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.mobileads']/class[@name='VastFractionalProgressTracker$Builder']/method[@name='messageType' and count(parameter)=1 and parameter[1][@type='com.dalvabex.mobileads.VastTracker.MessageType']]"
			[Register ("messageType", "(Lcom/dalvabex/mobileads/VastTracker$MessageType;)Lcom/dalvabex/mobileads/VastFractionalProgressTracker$Builder;", "")]
			public unsafe global::DalvaBex.MobileAds.VastFractionalProgressTracker.Builder MessageType (global::DalvaBex.MobileAds.VastTracker.MessageType messageType)
			{
				try {
					var __args = stackalloc JniArgumentValue [1];
					// A null messageType reaches Java as a null reference, as in the tracker
					// constructor.
					__args [0] = new JniArgumentValue ((messageType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) messageType).Handle);
					const string __id = "messageType.(Lcom/dalvabex/mobileads/VastTracker$MessageType;)Lcom/dalvabex/mobileads/VastFractionalProgressTracker$Builder;";
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::DalvaBex.MobileAds.VastFractionalProgressTracker.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps messageType alive until Java has read its handle.
					global::System.GC.KeepAlive (messageType);
				}
			}

		}

		/// <summary>
		/// Holds two helpers for progress value strings. It has only the handle-wrapping
		/// constructor, so an instance can come only from an existing Java object.
		/// </summary>
		[global::Android.Runtime.Register ("com/dalvabex/mobileads/VastFractionalProgressTracker$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {
			internal static new IntPtr class_ref {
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
			/// The only way to make a Companion from managed code, wrapping a Java reference
			/// obtained elsewhere.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalvabex/mobileads/VastFractionalProgressTracker$Companion", typeof (VastFractionalProgressTracker.Companion));

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.mobileads']/class[@name='VastFractionalProgressTracker$Companion']/method[@name='isPercentageTracker' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("isPercentageTracker", "(Ljava/lang/String;)Z", "")]
			public unsafe bool IsPercentageTracker (string progressValue)
			{
				// Converts the managed string for the call; the finally block deletes it after
				// Java returns.
				var __progressValue = JNIEnv.NewString (progressValue);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (__progressValue);
					const string __id = "isPercentageTracker.(Ljava/lang/String;)Z";
					// The Java boolean result comes back directly as a managed bool, with no
					// object to wrap.
					bool __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
					return __rm;
				} finally {
					JNIEnv.DeleteLocalRef (__progressValue);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.mobileads']/class[@name='VastFractionalProgressTracker$Companion']/method[@name='parsePercentageOffset' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
			[Register ("parsePercentageOffset", "(Ljava/lang/String;I)Ljava/lang/Integer;", "")]
			public unsafe global::Java.Lang.Integer ParsePercentageOffset (string progressValue, int videoDuration)
			{
				// progressValue goes to Java as a string and videoDuration as an int, in that
				// order, matching the signature.
				var __progressValue = JNIEnv.NewString (progressValue);
				try {
					var __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (__progressValue);
					__args [1] = new JniArgumentValue (videoDuration);
					const string __id = "parsePercentageOffset.(Ljava/lang/String;I)Ljava/lang/Integer;";
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					// The result is a Java Integer object, not a managed int, so callers read it
					// through the Integer wrapper that GetObject returns.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (__progressValue);
				}
			}

		}

	}
}
