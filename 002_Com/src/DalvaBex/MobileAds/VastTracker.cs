/*
 * Lets C# code create and query the Java class com/dalvabex/mobileads/VastTracker through JNI.
 * Every member goes through the shared _members table, which finds Java methods by the name and
 * signature strings each call passes. The public constructor makes a new Java object, and the
 * protected handle constructor adopts one that already exists. Getters and GetMessageType turn
 * returned Java references into managed values, and SetTracked calls Java with no arguments and no
 * result.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DalvaBex.MobileAds {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalvabex.mobileads']/class[@name='VastTracker']"
	[global::Android.Runtime.Register ("com/dalvabex/mobileads/VastTracker", DoNotGenerateAcw=true)]
	public partial class VastTracker : global::Java.Lang.Object, global::Java.IO.ISerializable {

		/// <summary>
		/// One table serves all members of this class, and each signature string must match the
		/// Java declaration exactly or the method lookup fails at run time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalvabex/mobileads/VastTracker", typeof (VastTracker));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// managed type this binding is for, so it can tell a plain VastTracker from a managed
		/// subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this when wrapping a Java object that already exists, and transfer says
		/// whether this peer takes over the given reference.
		/// </summary>
		protected VastTracker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalvabex.mobileads']/class[@name='VastTracker']/constructor[@name='VastTracker' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.dalvabex.mobileads.VastTracker.MessageType'] and parameter[3][@type='boolean']]"
		[Register (".ctor", "(Ljava/lang/String;Lcom/dalvabex/mobileads/VastTracker$MessageType;Z)V", "")]
		public unsafe VastTracker (string content, global::DalvaBex.MobileAds.VastTracker.MessageType messageType, bool isRepeatable)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already attached to this peer, no new one is created.
			if (Handle != IntPtr.Zero)
				return;

			// The Java string is a JNI local reference, and the finally block frees it whether or
			// not the constructor call throws.
			IntPtr native_content = JNIEnv.NewString (content);
			try {
				var __jnio_ref_args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__jnio_ref_args [0] = new global::Java.Interop.JniArgumentValue (native_content);
				// A null messageType is passed to Java as a null reference.
				__jnio_ref_args [1] = new global::Java.Interop.JniArgumentValue ((messageType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) messageType).Handle);
				__jnio_ref_args [2] = new global::Java.Interop.JniArgumentValue (isRepeatable);
				var __jnio_call = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Lcom/dalvabex/mobileads/VastTracker$MessageType;Z)V", ((object) this).GetType (), __jnio_ref_args);
				// The peer takes ownership of the new object's local reference, and
				// FinishCreateInstance then completes construction, so these two calls must stay
				// in this order.
				SetHandle (__jnio_call.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Lcom/dalvabex/mobileads/VastTracker$MessageType;Z)V", this, __jnio_ref_args);
			} finally {
				JNIEnv.DeleteLocalRef (native_content);
				// Keeps the messageType wrapper reachable until Java has used its handle, so the
				// managed collector cannot release it mid-call.
				global::System.GC.KeepAlive (messageType);
			}
		}

		public unsafe string Content {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.mobileads']/class[@name='VastTracker']/method[@name='getContent' and count(parameter)=0]"
			[Register ("getContent", "()Ljava/lang/String;", "")]
			get {
				// A nonvirtual call runs VastTracker's own Java implementation, even on a Java
				// subclass that overrides getContent.
				var __jnio_call = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getContent.()Ljava/lang/String;", this, null);
				// Converts the returned local reference to a managed string and releases it in one
				// step.
				return JNIEnv.GetString (__jnio_call.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe bool IsRepeatable {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.mobileads']/class[@name='VastTracker']/method[@name='isRepeatable' and count(parameter)=0]"
			[Register ("isRepeatable", "()Z", "")]
			get {
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isRepeatable.()Z", this, null);
			}
		}

		public unsafe bool IsTracked {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.mobileads']/class[@name='VastTracker']/method[@name='isTracked' and count(parameter)=0]"
			[Register ("isTracked", "()Z", "")]
			get {
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isTracked.()Z", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.mobileads']/class[@name='VastTracker']/method[@name='getMessageType' and count(parameter)=0]"
		[Register ("getMessageType", "()Lcom/dalvabex/mobileads/VastTracker$MessageType;", "")]
		public unsafe global::DalvaBex.MobileAds.VastTracker.MessageType GetMessageType ()
		{
			var __jnio_call = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getMessageType.()Lcom/dalvabex/mobileads/VastTracker$MessageType;", this, null);
			// GetObject turns the returned enum reference into its managed MessageType wrapper and
			// releases the local reference.
			return global::Java.Lang.Object.GetObject<global::DalvaBex.MobileAds.VastTracker.MessageType> (__jnio_call.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.mobileads']/class[@name='VastTracker']/method[@name='setTracked' and count(parameter)=0]"
		[Register ("setTracked", "()V", "")]
		public unsafe void SetTracked ()
		{
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setTracked.()V", this, null);
		}
	}
}
