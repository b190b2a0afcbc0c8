/*
 * Lets .NET code call a Java object of the abstract drawable class when no concrete managed
 * subclass wraps it: each Draw call is forwarded to the Java object's own implementation through
 * JNI.
 */
using Android.Graphics;
using Java.Interop;
using System;

namespace Com.Dalvabex.Mobileads.Resource
{
	[Android.Runtime.RegisterAttribute("com/dalvabex/mobileads/resource/BaseWidgetDrawable", DoNotGenerateAcw = true)]
	internal class BaseWidgetDrawableInvoker : BaseWidgetDrawable
	{
		/// <summary>
		/// Shared by all instances, this holds the JNI class and method lookups for the Java type.
		/// </summary>
		static readonly JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/dalvabex/mobileads/resource/BaseWidgetDrawable", typeof (BaseWidgetDrawableInvoker));

		public BaseWidgetDrawableInvoker (IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[Android.Runtime.Register ("draw", "(Landroid/graphics/Canvas;)V", "GetDraw_Landroid_graphics_Canvas_Handler")]
		public override unsafe void Draw(Android.Graphics.Canvas canvas)
		{
			const string __id = "draw.(Landroid/graphics/Canvas;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null canvas is passed to Java as a null reference.
				__args [0] = new JniArgumentValue ((canvas == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (canvas)).Handle);
				// Virtual dispatch on the Java object runs the concrete Java subclass's draw.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the canvas wrapper reachable until the call returns, so its handle stays
				// valid during the call.
				GC.KeepAlive (canvas);
			}
		}
	}
}
