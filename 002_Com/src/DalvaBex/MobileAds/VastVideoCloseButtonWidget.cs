/*
 * Wraps the Java view class VastVideoCloseButtonWidget as a RelativeLayout subclass, so C# code
 * can create it with a Context and place it in Android layouts. The public constructor builds a
 * new Java view, and the protected handle constructor adopts an existing one. Both rely on the
 * shared _members table for the JNI class binding.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DalvaBex.MobileAds {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalvabex.mobileads']/class[@name='VastVideoCloseButtonWidget']"
	[global::Android.Runtime.Register ("com/dalvabex/mobileads/VastVideoCloseButtonWidget", DoNotGenerateAcw=true)]
	public class VastVideoCloseButtonWidget : global::Android.Widget.RelativeLayout {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalvabex/mobileads/VastVideoCloseButtonWidget", typeof (VastVideoCloseButtonWidget));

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

		protected VastVideoCloseButtonWidget (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalvabex.mobileads']/class[@name='VastVideoCloseButtonWidget']/constructor[@name='VastVideoCloseButtonWidget' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe VastVideoCloseButtonWidget (global::Android.Content.Context context)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java view is already attached to this peer.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __jnio_ref_args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null context is passed to Java as a null reference.
				__jnio_ref_args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __jnio_call = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", ((object) this).GetType (), __jnio_ref_args);
				// Ownership of the new view's local reference moves to this peer before
				// FinishCreateInstance completes construction.
				SetHandle (__jnio_call.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __jnio_ref_args);
			} finally {
				// Keeps the context wrapper alive until the constructor call has used its handle.
				global::System.GC.KeepAlive (context);
			}
		}
	}
}
