/*
 * Managed peer for the SDK's radial countdown drawable. Its only behaviour, Draw, forwards the
 * canvas to the Java draw method through a virtual JNI call, so the painting happens on the Java
 * side.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalvabex.Mobileads.Resource {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalvabex.mobileads.resource']/class[@name='RadialCountdownDrawable']"
	[global::Android.Runtime.Register ("com/dalvabex/mobileads/resource/RadialCountdownDrawable", DoNotGenerateAcw=true)]
	public partial class RadialCountdownDrawable : global::Com.Dalvabex.Mobileads.Resource.BaseWidgetDrawable {

		/// <summary>
		/// This class has its own member table, separate from the base's, so method lookups resolve
		/// on this Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalvabex/mobileads/resource/RadialCountdownDrawable", typeof (RadialCountdownDrawable));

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

		protected RadialCountdownDrawable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.mobileads.resource']/class[@name='RadialCountdownDrawable']/method[@name='draw' and count(parameter)=1 and parameter[1][@type='android.graphics.Canvas']]"
		[Register ("draw", "(Landroid/graphics/Canvas;)V", "GetDraw_Landroid_graphics_Canvas_Handler")]
		public override unsafe void Draw (global::Android.Graphics.Canvas canvas)
		{
			// JNI name-and-signature key that InvokeVirtualVoidMethod uses to find the Java
			// method.
			const string __id = "draw.(Landroid/graphics/Canvas;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null canvas goes to Java as a null reference (IntPtr.Zero).
				__args [0] = new JniArgumentValue ((canvas == null) ? IntPtr.Zero : ((global::Java.Lang.Object) canvas).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the managed canvas reachable until the Java call returns, so its handle
				// stays valid during the call.
				global::System.GC.KeepAlive (canvas);
			}
		}
	}
}
