/*
 * Abstract managed peer for the SDK's Java drawable base class. It extends Android's Drawable, so
 * subclasses such as RadialCountdownDrawable bind their Java counterparts under it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalvabex.Mobileads.Resource {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalvabex.mobileads.resource']/class[@name='BaseWidgetDrawable']"
	[global::Android.Runtime.Register ("com/dalvabex/mobileads/resource/BaseWidgetDrawable", DoNotGenerateAcw=true)]
	public abstract partial class BaseWidgetDrawable : global::Android.Graphics.Drawables.Drawable {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalvabex/mobileads/resource/BaseWidgetDrawable", typeof (BaseWidgetDrawable));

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
		/// The runtime calls this to wrap an existing Java object; transfer says how the wrapper
		/// takes ownership of the JNI reference.
		/// </summary>
		protected BaseWidgetDrawable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
