/*
 * Binds a Java object built from an ad unit id and impression data that can send the impression.
 * The public constructor creates the matching Java object over JNI, and SendImpression forwards to
 * Java. Java can also call back into a managed override of SendImpression through the registered
 * n_ handler.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalvabex.Network
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalvabex.network']/class[@name='SingleImpression']"
	[global::Android.Runtime.Register ("com/dalvabex/network/SingleImpression", DoNotGenerateAcw=true)]
	public class SingleImpression : global::Java.Lang.Object {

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

		protected SingleImpression (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalvabex.network']/class[@name='SingleImpression']/constructor[@name='SingleImpression' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.dalvabex.network.ImpressionData']]"
		[Register (".ctor", "(Ljava/lang/String;Lcom/dalvabex/network/ImpressionData;)V", "")]
		public unsafe SingleImpression (string? adUnitid, global::Com.Dalvabex.Network.ImpressionData? data)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when this object was created for an existing Java instance,
			// so a second Java object must not be created.
			if (Handle != IntPtr.Zero)
				return;

			var native_adUnitid = JNIEnv.NewString (adUnitid);
			try {
				const string __id = "(Ljava/lang/String;Lcom/dalvabex/network/ImpressionData;)V";

				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_adUnitid);
				// Null data is passed to Java as a null reference.
				__args [1] = new JniArgumentValue ((data == null) ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
				// Creates the Java object for the actual runtime type, so subclasses get their own
				// Java class rather than the base one.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// The handle is bound before FinishCreateInstance runs the Java constructor, so
				// any callback made during construction can find this managed peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_adUnitid);
				// Keeps the data wrapper reachable until the Java constructor has finished using
				// its handle.
				global::System.GC.KeepAlive (data);
			}
		}

		static Delegate? cb_sendImpression;
#pragma warning disable 0169
		static Delegate GetSendImpressionHandler ()
		{
			if (cb_sendImpression == null)
				cb_sendImpression = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SendImpression);
			return cb_sendImpression;
		}

		static void n_SendImpression (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the managed peer without taking ownership of the caller's reference, then
			// dispatches to the possibly overridden method.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Network.SingleImpression> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SendImpression ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.network']/class[@name='SingleImpression']/method[@name='sendImpression' and count(parameter)=0]"
		[Register ("sendImpression", "()V", "GetSendImpressionHandler")]
		public virtual unsafe void SendImpression ()
		{
			try {
				const string __id = "sendImpression.()V";


				try {
					// A null argument pointer, since sendImpression takes no parameters; the
					// virtual call reaches any Java override.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
				} finally {
				}
			} finally {
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalvabex/network/SingleImpression", typeof (SingleImpression));
	}
}
