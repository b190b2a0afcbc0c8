/*
 * Exposes a Java visibility tracker and its nested checker to managed code through JNI, and lets
 * Java call back into managed overrides and listeners. Each public method packs its arguments into
 * a stack-allocated argument array and invokes the Java method by name and signature through the
 * shared _members table. It then keeps the managed arguments alive until the call returns. For
 * each virtual method, a static Get…Handler lazily builds a cached delegate to an n_ method, which
 * turns raw handles back into managed objects and calls the virtual method. The listener interface
 * has two helpers: an invoker that calls Java-side implementations, and an implementor that turns
 * Java callbacks into the VisibilityTracker event.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace DalvaBex.Common {
	
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalvabex.common']/class[@name='VisibilityTracker']"
	[global::Android.Runtime.Register ("com/dalvabex/common/VisibilityTracker", DoNotGenerateAcw=true)]
	public class VisibilityController : global::Java.Lang.Object {
		/// <summary>
		/// Lookup table for the Java class named in the Register attribute. Every constructor and
		/// method call below resolves through it, so each name and signature string passed to it
		/// must match the Java declaration exactly, or the lookup fails at run time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalvabex/common/VisibilityTracker", typeof (VisibilityController));
		
		/// <summary>
		/// Raw handle of the Java class, read from _members rather than stored separately, so it
		/// always agrees with the table used for method calls.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this class's own table makes base-class JNI calls resolve against this Java
		/// type rather than against Java.Lang.Object.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this reports this binding's own Java class and managed type
		/// to the Java.Lang.Object base class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when an existing Java object is wrapped rather than created. The transfer value
		/// says how the wrapper treats the incoming reference.
		/// </summary>
		protected VisibilityController (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalvabex.common']/class[@name='VisibilityTracker']/constructor[@name='VisibilityTracker' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe VisibilityController (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already bound to this wrapper, creating a second one here would
			// orphan it, so construction stops.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One slot, matching the single Context parameter in the constructor signature.
				// The array lives only for this constructor call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is sent as IntPtr.Zero, which Java receives as null. The cast to
				// Java.Lang.Object requires the context to be such an object.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// GetType() is passed rather than a fixed type, so a managed subclass is created
				// with its own runtime type in view.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
				// The wrapper takes over the local reference returned by the allocation, which
				// binds Handle before the Java constructor runs.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the same signature and arguments used to allocate
				// the instance.
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Only the raw handle of context went into the argument array. This keeps the
				// managed object, and so its Java reference, alive until the call has finished.
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.common']/class[@name='VisibilityTracker']/method[@name='addView' and count(parameter)=5 and parameter[1][@type='android.view.View'] and parameter[2][@type='android.view.View'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='java.lang.Integer']]"
		[Register ("addView", "(Landroid/view/View;Landroid/view/View;IILjava/lang/Integer;)V", "GetAddView_Landroid_view_View_Landroid_view_View_IILjava_lang_Integer_Handler")]
		public virtual unsafe void AddView (global::Android.Views.View rootView, global::Android.Views.View view, int minVisiblePercentageViewed, int maxInvisiblePercentageViewed, global::Java.Lang.Integer? minVisiblePx)
		{
			// Arguments are placed in the exact order of the Java signature: two views, two ints,
			// then a boxed Integer. For example, AddView(root, v, 50, 10, null) sends root's
			// handle, v's handle, 50, 10 and a Java null.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue ((rootView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rootView).Handle);
				__args [1] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				__args [2] = new JniArgumentValue (minVisiblePercentageViewed);
				__args [3] = new JniArgumentValue (maxInvisiblePercentageViewed);
				// minVisiblePx is a nullable boxed Integer, so null becomes IntPtr.Zero and
				// reaches Java as null rather than as zero.
				__args [4] = new JniArgumentValue ((minVisiblePx == null) ? IntPtr.Zero : ((global::Java.Lang.Object) minVisiblePx).Handle);
				// The key is the method name, a dot, then the JNI signature. The virtual invoke
				// lets an overriding Java subclass implementation run.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addView.(Landroid/view/View;Landroid/view/View;IILjava/lang/Integer;)V", this, __args);
			} finally {
				// The views and the Integer were passed only as raw handles, so they are kept
				// reachable until the Java call returns.
				GC.KeepAlive (rootView);
				GC.KeepAlive (view);
				GC.KeepAlive (minVisiblePx);
			}
		}

/// <summary>
/// Cached callback delegate for this overload. It stays null until the runtime first asks for the
/// handler.
/// </summary>
static Delegate cb_addView_Landroid_view_View_Landroid_view_View_IILjava_lang_Integer_;
#pragma warning disable 0169
/// <summary>
/// Named by the third argument of the Register attribute on AddView. It creates the delegate once
/// through JNINativeWrapper.CreateDelegate and returns the cached instance on every later request.
/// </summary>
static Delegate GetAddView_Landroid_view_View_Landroid_view_View_IILjava_lang_Integer_Handler ()
{
	if (cb_addView_Landroid_view_View_Landroid_view_View_IILjava_lang_Integer_ == null)
		cb_addView_Landroid_view_View_Landroid_view_View_IILjava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLIIL_V) n_AddView_Landroid_view_View_Landroid_view_View_IILjava_lang_Integer_);
	return cb_addView_Landroid_view_View_Landroid_view_View_IILjava_lang_Integer_;
}

/// <summary>
/// Entry point used when Java invokes this overload on a managed subclass. Handles are wrapped with
/// DoNotTransfer because the caller keeps ownership of them. The virtual AddView is then called, so
/// a managed override runs.
/// </summary>
static void n_AddView_Landroid_view_View_Landroid_view_View_IILjava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_rootView, IntPtr native_view, int minVisiblePercentageViewed, int maxInvisiblePercentageViewed, IntPtr native_minVisiblePx)
{
	global::DalvaBex.Common.VisibilityController __this = global::Java.Lang.Object.GetObject<global::DalvaBex.Common.VisibilityController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
	global::Android.Views.View rootView = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_rootView, JniHandleOwnership.DoNotTransfer)!;
	global::Android.Views.View view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer)!;
	// Unlike the two views, minVisiblePx keeps its nullable type, matching the Java Integer
	// parameter that may be null.
	global::Java.Lang.Integer? minVisiblePx = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_minVisiblePx, JniHandleOwnership.DoNotTransfer);
	__this.AddView (rootView, view, minVisiblePercentageViewed, maxInvisiblePercentageViewed, minVisiblePx);
}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.common']/class[@name='VisibilityTracker']/method[@name='addView' and count(parameter)=4 and parameter[1][@type='android.view.View'] and parameter[2][@type='android.view.View'] and parameter[3][@type='int'] and parameter[4][@type='java.lang.Integer']]"
		[Register ("addView", "(Landroid/view/View;Landroid/view/View;ILjava/lang/Integer;)V", "GetAddView_Landroid_view_View_Landroid_view_View_ILjava_lang_Integer_Handler")]
		public virtual unsafe void AddView (global::Android.Views.View rootView, global::Android.Views.View view, int minPercentageViewed, global::Java.Lang.Integer? minVisiblePx)
		{
			// Same marshalling as the five-argument overload, but with a single percentage int
			// between the views and the boxed Integer. The slot order must follow
			// "(View;View;I;Integer)".
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((rootView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rootView).Handle);
				__args [1] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				__args [2] = new JniArgumentValue (minPercentageViewed);
				__args [3] = new JniArgumentValue ((minVisiblePx == null) ? IntPtr.Zero : ((global::Java.Lang.Object) minVisiblePx).Handle);
				// The signature string here differs from the five-argument one only by the missing
				// second int. That difference alone selects this Java overload.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addView.(Landroid/view/View;Landroid/view/View;ILjava/lang/Integer;)V", this, __args);
			} finally {
				GC.KeepAlive (rootView);
				GC.KeepAlive (view);
				GC.KeepAlive (minVisiblePx);
			}
		}

/// <summary>
/// Cached delegate for the four-argument overload. It is kept separate from the other overloads
/// because each has its own marshal shape.
/// </summary>
static Delegate cb_addView_Landroid_view_View_Landroid_view_View_ILjava_lang_Integer_;
#pragma warning disable 0169
static Delegate GetAddView_Landroid_view_View_Landroid_view_View_ILjava_lang_Integer_Handler ()
{
	if (cb_addView_Landroid_view_View_Landroid_view_View_ILjava_lang_Integer_ == null)
		cb_addView_Landroid_view_View_Landroid_view_View_ILjava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLIL_V) n_AddView_Landroid_view_View_Landroid_view_View_ILjava_lang_Integer_);
	return cb_addView_Landroid_view_View_Landroid_view_View_ILjava_lang_Integer_;
}

/// <summary>
/// Unwraps the controller, both views and the optional Integer without taking ownership of them,
/// then dispatches to the virtual four-argument AddView.
/// </summary>
static void n_AddView_Landroid_view_View_Landroid_view_View_ILjava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_rootView, IntPtr native_view, int minPercentageViewed, IntPtr native_minVisiblePx)
{
	global::DalvaBex.Common.VisibilityController __this = global::Java.Lang.Object.GetObject<global::DalvaBex.Common.VisibilityController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
	global::Android.Views.View rootView = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_rootView, JniHandleOwnership.DoNotTransfer)!;
	global::Android.Views.View view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer)!;
	global::Java.Lang.Integer? minVisiblePx = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_minVisiblePx, JniHandleOwnership.DoNotTransfer);
	__this.AddView (rootView, view, minPercentageViewed, minVisiblePx);
}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.common']/class[@name='VisibilityTracker']/method[@name='addView' and count(parameter)=3 and parameter[1][@type='android.view.View'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.Integer']]"
		[Register ("addView", "(Landroid/view/View;ILjava/lang/Integer;)V", "GetAddView_Landroid_view_View_ILjava_lang_Integer_Handler")]
		public virtual unsafe void AddView (global::Android.Views.View view, int minPercentageViewed, global::Java.Lang.Integer? minVisiblePx)
		{
			// Overload without a root view: three slots holding the view handle, the percentage,
			// and the optional Integer handle in that order.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				__args [1] = new JniArgumentValue (minPercentageViewed);
				__args [2] = new JniArgumentValue ((minVisiblePx == null) ? IntPtr.Zero : ((global::Java.Lang.Object) minVisiblePx).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addView.(Landroid/view/View;ILjava/lang/Integer;)V", this, __args);
			} finally {
				GC.KeepAlive (view);
				GC.KeepAlive (minVisiblePx);
			}
		}

/// <summary>
/// Delegate cache for the three-argument overload, filled on first request by its Get…Handler.
/// </summary>
static Delegate cb_addView_Landroid_view_View_ILjava_lang_Integer_;
#pragma warning disable 0169
static Delegate GetAddView_Landroid_view_View_ILjava_lang_Integer_Handler ()
{
	if (cb_addView_Landroid_view_View_ILjava_lang_Integer_ == null)
		cb_addView_Landroid_view_View_ILjava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIL_V) n_AddView_Landroid_view_View_ILjava_lang_Integer_);
	return cb_addView_Landroid_view_View_ILjava_lang_Integer_;
}

/// <summary>
/// Java-to-managed path for the three-argument overload. It mirrors the other n_AddView methods,
/// with one fewer view to unwrap.
/// </summary>
static void n_AddView_Landroid_view_View_ILjava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view, int minPercentageViewed, IntPtr native_minVisiblePx)
{
	global::DalvaBex.Common.VisibilityController __this = global::Java.Lang.Object.GetObject<global::DalvaBex.Common.VisibilityController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
	global::Android.Views.View view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer)!;
	global::Java.Lang.Integer? minVisiblePx = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_minVisiblePx, JniHandleOwnership.DoNotTransfer);
	__this.AddView (view, minPercentageViewed, minVisiblePx);
}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.common']/class[@name='VisibilityTracker']/method[@name='clear' and count(parameter)=0]"
		[Register ("clear", "()V", "GetClearHandler")]
		public virtual unsafe void Clear ()
		{
			// The Java method takes no parameters, so null is passed as the argument array. The
			// finally block is empty because there is nothing to keep alive.
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod ("clear.()V", this, null);
			} finally {
			}
		}

/// <summary>
/// Delegate cache for clear, created on first request.
/// </summary>
static Delegate cb_clear;
#pragma warning disable 0169
static Delegate GetClearHandler ()
{
	if (cb_clear == null)
		cb_clear = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Clear);
	return cb_clear;
}

/// <summary>
/// Lets a Java call to clear on a managed subclass reach the virtual Clear.
/// </summary>
static void n_Clear (IntPtr jnienv, IntPtr native__this)
{
	global::DalvaBex.Common.VisibilityController __this = global::Java.Lang.Object.GetObject<global::DalvaBex.Common.VisibilityController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
	__this.Clear ();
}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.common']/class[@name='VisibilityTracker']/method[@name='destroy' and count(parameter)=0]"
		[Register ("destroy", "()V", "GetDestroyHandler")]
		public virtual unsafe void Destroy ()
		{
			// Parameterless call, marshalled like Clear, with only the method name in the key
			// changed.
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod ("destroy.()V", this, null);
			} finally {
			}
		}

/// <summary>
/// Delegate cache for destroy, created on first request.
/// </summary>
static Delegate cb_destroy;
#pragma warning disable 0169
static Delegate GetDestroyHandler ()
{
	if (cb_destroy == null)
		cb_destroy = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Destroy);
	return cb_destroy;
}

/// <summary>
/// Forwards a Java destroy call to the managed virtual Destroy.
/// </summary>
static void n_Destroy (IntPtr jnienv, IntPtr native__this)
{
	global::DalvaBex.Common.VisibilityController __this = global::Java.Lang.Object.GetObject<global::DalvaBex.Common.VisibilityController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
	__this.Destroy ();
}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.common']/class[@name='VisibilityTracker']/method[@name='removeView' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("removeView", "(Landroid/view/View;)V", "GetRemoveView_Landroid_view_View_Handler")]
		public virtual unsafe void RemoveView (global::Android.Views.View view)
		{
			// A single view handle is passed, and null becomes a Java null.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("removeView.(Landroid/view/View;)V", this, __args);
			} finally {
				// Keeps the view alive until Java has read its handle.
				GC.KeepAlive (view);
			}
		}

/// <summary>
/// Delegate cache for removeView.
/// </summary>
static Delegate cb_removeView_Landroid_view_View_;
#pragma warning disable 0169
static Delegate GetRemoveView_Landroid_view_View_Handler ()
{
	if (cb_removeView_Landroid_view_View_ == null)
		cb_removeView_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveView_Landroid_view_View_);
	return cb_removeView_Landroid_view_View_;
}

/// <summary>
/// Unwraps the view without taking ownership and calls the virtual RemoveView.
/// </summary>
static void n_RemoveView_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view)
{
	global::DalvaBex.Common.VisibilityController __this = global::Java.Lang.Object.GetObject<global::DalvaBex.Common.VisibilityController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
	global::Android.Views.View view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer)!;
	__this.RemoveView (view);
}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.common']/class[@name='VisibilityTracker']/method[@name='scheduleVisibilityCheck' and count(parameter)=0]"
		[Register ("scheduleVisibilityCheck", "()V", "GetScheduleVisibilityCheckHandler")]
		public virtual unsafe void ScheduleVisibilityCheck ()
		{
			// No arguments and no return value. Only the Java method runs.
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod ("scheduleVisibilityCheck.()V", this, null);
			} finally {
			}
		}

/// <summary>
/// Delegate cache for scheduleVisibilityCheck.
/// </summary>
static Delegate cb_scheduleVisibilityCheck;
#pragma warning disable 0169
static Delegate GetScheduleVisibilityCheckHandler ()
{
	if (cb_scheduleVisibilityCheck == null)
		cb_scheduleVisibilityCheck = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ScheduleVisibilityCheck);
	return cb_scheduleVisibilityCheck;
}

/// <summary>
/// Forwards a Java scheduleVisibilityCheck call to the managed virtual method.
/// </summary>
static void n_ScheduleVisibilityCheck (IntPtr jnienv, IntPtr native__this)
{
	global::DalvaBex.Common.VisibilityController __this = global::Java.Lang.Object.GetObject<global::DalvaBex.Common.VisibilityController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
	__this.ScheduleVisibilityCheck ();
}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.common']/class[@name='VisibilityTracker']/method[@name='setVisibilityTrackerListener' and count(parameter)=1 and parameter[1][@type='com.dalvabex.common.VisibilityTracker.VisibilityTrackerListener']]"
		[Register ("setVisibilityTrackerListener", "(Lcom/dalvabex/common/VisibilityTracker$VisibilityTrackerListener;)V", "GetSetVisibilityTrackerListener_Lcom_dalvabex_common_VisibilityTracker_VisibilityTrackerListener_Handler")]
		public virtual unsafe void SetVisibilityTrackerListener (global::DalvaBex.Common.VisibilityController.IVisibilityTrackerListener? visibilityTrackerListener)
		{
			// Passing null sends a Java null. A non-null listener must be a Java.Lang.Object,
			// because the cast would otherwise throw InvalidCastException. The VisibilityTracker
			// event also routes its implementor through this method.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((visibilityTrackerListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) visibilityTrackerListener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setVisibilityTrackerListener.(Lcom/dalvabex/common/VisibilityTracker$VisibilityTrackerListener;)V", this, __args);
			} finally {
				GC.KeepAlive (visibilityTrackerListener);
			}
		}

/// <summary>
/// Delegate cache for setVisibilityTrackerListener.
/// </summary>
static Delegate cb_setVisibilityTrackerListener_Lcom_dalvabex_common_VisibilityTracker_VisibilityTrackerListener_;
#pragma warning disable 0169
static Delegate GetSetVisibilityTrackerListener_Lcom_dalvabex_common_VisibilityTracker_VisibilityTrackerListener_Handler ()
{
	if (cb_setVisibilityTrackerListener_Lcom_dalvabex_common_VisibilityTracker_VisibilityTrackerListener_ == null)
		cb_setVisibilityTrackerListener_Lcom_dalvabex_common_VisibilityTracker_VisibilityTrackerListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetVisibilityTrackerListener_Lcom_dalvabex_common_VisibilityTracker_VisibilityTrackerListener_);
	return cb_setVisibilityTrackerListener_Lcom_dalvabex_common_VisibilityTracker_VisibilityTrackerListener_;
}

static void n_SetVisibilityTrackerListener_Lcom_dalvabex_common_VisibilityTracker_VisibilityTrackerListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_visibilityTrackerListener)
{
	global::DalvaBex.Common.VisibilityController __this = global::Java.Lang.Object.GetObject<global::DalvaBex.Common.VisibilityController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
	// The listener handle is resolved as the managed interface. The Register attribute on
	// IVisibilityTrackerListener names IVisibilityTrackerListenerInvoker as the type used to wrap
	// such Java objects.
	global::DalvaBex.Common.VisibilityController.IVisibilityTrackerListener visibilityTrackerListener = (global::DalvaBex.Common.VisibilityController.IVisibilityTrackerListener)global::Java.Lang.Object.GetObject<global::DalvaBex.Common.VisibilityController.IVisibilityTrackerListener> (native_visibilityTrackerListener, JniHandleOwnership.DoNotTransfer)!;
	__this.SetVisibilityTrackerListener (visibilityTrackerListener);
}
#pragma warning restore 0169

		/// <summary>
		/// Weak link to the implementor that carries the event's handlers. EventHelper reuses it
		/// across add and remove calls while it is still reachable, without this field keeping it
		/// alive.
		/// </summary>
		WeakReference? weak_implementor_SetVisibilityTrackerListener;

		/// <summary>
		/// Factory given to EventHelper. Passing this makes the controller the sender that every
		/// event handler receives.
		/// </summary>
		IVisibilityTrackerListenerImplementor __CreateIVisibilityTrackerListenerImplementor ()
		{
			return new IVisibilityTrackerListenerImplementor (this);
		}

		/// <summary>
		/// Adding a handler creates or reuses one implementor, registers it with Java through
		/// SetVisibilityTrackerListener, and then appends the handler to the implementor's Handler
		/// delegate.
		/// </summary>
		public event EventHandler<VisibilityTrackerEventArgs> VisibilityTracker {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::DalvaBex.Common.VisibilityController.IVisibilityTrackerListener, global::DalvaBex.Common.VisibilityController.IVisibilityTrackerListenerImplementor>(
						ref weak_implementor_SetVisibilityTrackerListener,
						__CreateIVisibilityTrackerListenerImplementor,
						SetVisibilityTrackerListener,
						__h => __h.Handler += value);
			}
			// Removing a handler takes it off the implementor. When __IsEmpty reports that no
			// handlers are left, SetVisibilityTrackerListener(null) detaches the listener from
			// Java.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::DalvaBex.Common.VisibilityController.IVisibilityTrackerListener, global::DalvaBex.Common.VisibilityController.IVisibilityTrackerListenerImplementor>(
						ref weak_implementor_SetVisibilityTrackerListener,
						global::DalvaBex.Common.VisibilityController.IVisibilityTrackerListenerImplementor.__IsEmpty,
						__v => SetVisibilityTrackerListener (null),
						__h => __h.Handler -= value);
			}
		}
		
		// Metadata.xml XPath class reference: path="/api/package[@name='com.dalvabex.common']/class[@name='VisibilityTracker$VisibilityChecker']"
		[global::Android.Runtime.Register ("com/dalvabex/common/VisibilityTracker$VisibilityChecker", DoNotGenerateAcw=true)]
		public class VisibilityChecker : global::Java.Lang.Object {
			/// <summary>
			/// Separate lookup table for the nested Java class. Calls on VisibilityChecker must
			/// never use the outer class's _members, because the method keys belong to a different
			/// Java type.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalvabex/common/VisibilityTracker$VisibilityChecker", typeof (VisibilityChecker));
			
			/// <summary>
			/// Raw handle of the nested Java class, taken from this class's own table.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Points base-class JNI calls at the nested Java class.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Reports the nested class's own Java class and managed type to the base class, as the
			/// outer class does for itself.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java checker, with ownership governed by transfer.
			/// </summary>
			protected VisibilityChecker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalvabex.common']/class[@name='VisibilityTracker$VisibilityChecker']/constructor[@name='VisibilityTracker.VisibilityChecker' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe VisibilityChecker () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// An already bound handle means the Java peer exists, so no second instance is
				// created.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// The no-argument constructor passes null for the argument array at both
					// creation steps.
					var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.common']/class[@name='VisibilityTracker$VisibilityChecker']/method[@name='hasRequiredTimeElapsed' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='int']]"
			[Register ("hasRequiredTimeElapsed", "(JI)Z", "GetHasRequiredTimeElapsed_JIHandler")]
			public virtual unsafe bool HasRequiredTimeElapsed (long startTimeMillis, int minTimeViewed)
			{
				// Both arguments are primitives, a long start time in milliseconds and an int, so
				// they are copied into the slots by value and nothing needs KeepAlive. The Java
				// boolean is returned unchanged.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (startTimeMillis);
					__args [1] = new JniArgumentValue (minTimeViewed);
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("hasRequiredTimeElapsed.(JI)Z", this, __args);
					return __rm;
				} finally {
				}
			}

/// <summary>
/// Delegate cache for hasRequiredTimeElapsed.
/// </summary>
static Delegate cb_hasRequiredTimeElapsed_JI;
#pragma warning disable 0169
static Delegate GetHasRequiredTimeElapsed_JIHandler ()
{
	if (cb_hasRequiredTimeElapsed_JI == null)
		cb_hasRequiredTimeElapsed_JI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJI_Z) n_HasRequiredTimeElapsed_JI);
	return cb_hasRequiredTimeElapsed_JI;
}

/// <summary>
/// Java-to-managed path: it calls the virtual HasRequiredTimeElapsed and returns its result to the
/// Java caller.
/// </summary>
static bool n_HasRequiredTimeElapsed_JI (IntPtr jnienv, IntPtr native__this, long startTimeMillis, int minTimeViewed)
{
	global::DalvaBex.Common.VisibilityController.VisibilityChecker __this = global::Java.Lang.Object.GetObject<global::DalvaBex.Common.VisibilityController.VisibilityChecker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
	bool __ret = __this.HasRequiredTimeElapsed (startTimeMillis, minTimeViewed);
	return __ret;
}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.common']/class[@name='VisibilityTracker$VisibilityChecker']/method[@name='isVisible' and count(parameter)=4 and parameter[1][@type='android.view.View'] and parameter[2][@type='android.view.View'] and parameter[3][@type='int'] and parameter[4][@type='java.lang.Integer']]"
			[Register ("isVisible", "(Landroid/view/View;Landroid/view/View;ILjava/lang/Integer;)Z", "GetIsVisible_Landroid_view_View_Landroid_view_View_ILjava_lang_Integer_Handler")]
			public virtual unsafe bool IsVisible (global::Android.Views.View rootView, global::Android.Views.View view, int minPercentageViewed, global::Java.Lang.Integer? minVisiblePx)
			{
				// Same argument layout as the four-argument AddView, but the Java method returns a
				// boolean, so the boolean invoke is used and its value is returned.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [4];
					__args [0] = new JniArgumentValue ((rootView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rootView).Handle);
					__args [1] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
					__args [2] = new JniArgumentValue (minPercentageViewed);
					__args [3] = new JniArgumentValue ((minVisiblePx == null) ? IntPtr.Zero : ((global::Java.Lang.Object) minVisiblePx).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("isVisible.(Landroid/view/View;Landroid/view/View;ILjava/lang/Integer;)Z", this, __args);
					return __rm;
				} finally {
					// Keeps both views and the Integer reachable until Java has returned its
					// answer.
					GC.KeepAlive (rootView);
					GC.KeepAlive (view);
					GC.KeepAlive (minVisiblePx);
				}
			}

/// <summary>
/// Delegate cache for isVisible.
/// </summary>
static Delegate cb_isVisible_Landroid_view_View_Landroid_view_View_ILjava_lang_Integer_;
#pragma warning disable 0169
static Delegate GetIsVisible_Landroid_view_View_Landroid_view_View_ILjava_lang_Integer_Handler ()
{
	if (cb_isVisible_Landroid_view_View_Landroid_view_View_ILjava_lang_Integer_ == null)
		cb_isVisible_Landroid_view_View_Landroid_view_View_ILjava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLIL_Z) n_IsVisible_Landroid_view_View_Landroid_view_View_ILjava_lang_Integer_);
	return cb_isVisible_Landroid_view_View_Landroid_view_View_ILjava_lang_Integer_;
}

/// <summary>
/// Unwraps the arguments without taking ownership, calls the virtual IsVisible and hands its result
/// back to Java.
/// </summary>
static bool n_IsVisible_Landroid_view_View_Landroid_view_View_ILjava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_rootView, IntPtr native_view, int minPercentageViewed, IntPtr native_minVisiblePx)
{
	global::DalvaBex.Common.VisibilityController.VisibilityChecker __this = global::Java.Lang.Object.GetObject<global::DalvaBex.Common.VisibilityController.VisibilityChecker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
	global::Android.Views.View rootView = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_rootView, JniHandleOwnership.DoNotTransfer)!;
	global::Android.Views.View view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer)!;
	global::Java.Lang.Integer? minVisiblePx = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_minVisiblePx, JniHandleOwnership.DoNotTransfer);
	bool __ret = __this.IsVisible (rootView, view, minPercentageViewed, minVisiblePx);
	return __ret;
}
#pragma warning restore 0169
		}
		/// <summary>
		/// Managed wrapper for a Java object that implements the listener interface, so managed
		/// code can call onVisibilityChanged on it.
		/// </summary>
		[global::Android.Runtime.Register ("com/dalvabex/common/VisibilityTracker$VisibilityTrackerListener", DoNotGenerateAcw=true)]
		internal class IVisibilityTrackerListenerInvoker : global::Java.Lang.Object, global::DalvaBex.Common.VisibilityController.IVisibilityTrackerListener {
			
			/// <summary>
			/// Table for the listener interface type, used here only to supply the interface class
			/// handle and the managed peer type.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalvabex/common/VisibilityTracker$VisibilityTrackerListener", typeof (IVisibilityTrackerListenerInvoker));

			/// <summary>
			/// Handle of the interface class, against which Validate checks incoming objects.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Returns the concrete class of the wrapped object held in class_ref, rather than the
			/// interface class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the wrapped object's concrete Java class. It is set in the
			/// constructor, used for method lookup, and released in Dispose.
			/// </summary>
			IntPtr class_ref;
			
			/// <summary>
			/// Resolves a handle as the listener interface, with transfer deciding ownership of
			/// that handle.
			/// </summary>
			public static new global::DalvaBex.Common.VisibilityController.IVisibilityTrackerListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::DalvaBex.Common.VisibilityController.IVisibilityTrackerListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor sees the handle. An object that is not an instance
			/// of the listener interface is rejected with an InvalidCastException naming both
			/// types.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.dalvabex.common.VisibilityTracker.VisibilityTrackerListener"));
				return handle;
			}
			
			/// <summary>
			/// Releases the class global reference exactly once. Zeroing the field afterwards stops
			/// a second Dispose from deleting it again.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}
			
			/// <summary>
			/// GetObjectClass returns a local reference, which is only valid within the current JNI
			/// frame. It is promoted to a global reference so it can be kept, and the local one is
			/// deleted so the local reference slot is freed.
			/// </summary>
			public IVisibilityTrackerListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr lrefClass = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (lrefClass);
				JNIEnv.DeleteLocalRef (lrefClass);
			}

			/// <summary>
			/// Delegate cache used when Java calls onVisibilityChanged on a managed implementation.
			/// </summary>
			static Delegate cb_onVisibilityChanged_Ljava_util_List_Ljava_util_List_;
#pragma warning disable 0169
			static Delegate GetOnVisibilityChanged_Ljava_util_List_Ljava_util_List_Handler ()
			{
				if (cb_onVisibilityChanged_Ljava_util_List_Ljava_util_List_ == null)
					cb_onVisibilityChanged_Ljava_util_List_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnVisibilityChanged_Ljava_util_List_Ljava_util_List_);
				return cb_onVisibilityChanged_Ljava_util_List_Ljava_util_List_;
			}

			/// <summary>
			/// Wraps both Java lists as managed IList&lt;View&gt; without taking ownership, then
			/// calls the managed listener's OnVisibilityChanged with them in the same order.
			/// </summary>
			static void n_OnVisibilityChanged_Ljava_util_List_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::DalvaBex.Common.VisibilityController.IVisibilityTrackerListener __this = global::Java.Lang.Object.GetObject<global::DalvaBex.Common.VisibilityController.IVisibilityTrackerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				var p0 = global::Android.Runtime.JavaList<global::Android.Views.View>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
				var p1 = global::Android.Runtime.JavaList<global::Android.Views.View>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.OnVisibilityChanged (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID looked up on first call against this instance's concrete class and reused
			/// for later calls.
			/// </summary>
			IntPtr id_onVisibilityChanged_Ljava_util_List_Ljava_util_List_;
			public unsafe void OnVisibilityChanged (global::System.Collections.Generic.IList<global::Android.Views.View>? p0, global::System.Collections.Generic.IList<global::Android.Views.View>? p1)
			{
				if (id_onVisibilityChanged_Ljava_util_List_Ljava_util_List_ == IntPtr.Zero)
					id_onVisibilityChanged_Ljava_util_List_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "onVisibilityChanged", "(Ljava/util/List;Ljava/util/List;)V");
				// Each managed list is turned into a local Java list reference. Both are deleted
				// after the call, so repeated callbacks do not pile up local references.
				IntPtr native_p0 = global::Android.Runtime.JavaList<global::Android.Views.View>.ToLocalJniHandle (p0);
				IntPtr native_p1 = global::Android.Runtime.JavaList<global::Android.Views.View>.ToLocalJniHandle (p1);
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				// Calls the Java implementation with the two lists in parameter order.
				JNIEnv.CallVoidMethod (Handle, id_onVisibilityChanged_Ljava_util_List_Ljava_util_List_, __args);
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
			
		}

		/// <summary>
		/// Ties the Java interface to this managed interface, and names
		/// IVisibilityTrackerListenerInvoker as the type used to wrap Java implementations.
		/// </summary>
		[Register ("com/dalvabex/common/VisibilityTracker$VisibilityTrackerListener", "", "DalvaBex.Common.VisibilityController/IVisibilityTrackerListenerInvoker")]
		public interface IVisibilityTrackerListener : IJavaObject {
			
			/// <summary>
			/// The Register entry names the invoker's Get…Handler, which links Java calls to
			/// managed implementations.
			/// </summary>
			[Register ("onVisibilityChanged", "(Ljava/util/List;Ljava/util/List;)V", "GetOnVisibilityChanged_Ljava_util_List_Ljava_util_List_Handler:DalvaBex.Common.VisibilityController/IVisibilityTrackerListenerInvoker, DalvabexSDKBase")]
			void OnVisibilityChanged (global::System.Collections.Generic.IList<global::Android.Views.View>? p0, global::System.Collections.Generic.IList<global::Android.Views.View>? p1);
			
		}
		
		/// <summary>
		/// Carries the two view lists from one onVisibilityChanged callback, in callback order, as
		/// P0 and P1.
		/// </summary>
		public class VisibilityTrackerEventArgs : global::System.EventArgs {
			
			public VisibilityTrackerEventArgs (global::System.Collections.Generic.IList<global::Android.Views.View>? p0, global::System.Collections.Generic.IList<global::Android.Views.View>? p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}

			public global::System.Collections.Generic.IList<global::Android.Views.View>? P0 {
				get { return p0; }
			}

			global::System.Collections.Generic.IList<global::Android.Views.View>? p0;
			public global::System.Collections.Generic.IList<global::Android.Views.View>? P1 {
				get { return p1; }
			}

			global::System.Collections.Generic.IList<global::Android.Views.View>? p1;
		}

		/// <summary>
		/// Java-registered listener object that turns each onVisibilityChanged callback into a call
		/// to Handler.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/dalvabex/common/VisibilityTracker_VisibilityTrackerListenerImplementor")]
		internal sealed class IVisibilityTrackerListenerImplementor : global::Java.Lang.Object, IVisibilityTrackerListener {
			/// <summary>
			/// The object passed to handlers as sender. The controller supplies itself here.
			/// </summary>
			object sender;

			/// <summary>
			/// Multicast delegate that EventHelper appends to and removes from. Null means that no
			/// handlers remain.
			/// </summary>
			public EventHandler<VisibilityTrackerEventArgs>? Handler;

			/// <summary>
			/// Creates the Java side of this implementor with its no-argument constructor, then
			/// binds the handle, before storing the sender.
			/// </summary>
			public IVisibilityTrackerListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/dalvabex/common/VisibilityTracker_VisibilityTrackerListenerImplementor", "()V"),
					global::Android.Runtime.JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			public void OnVisibilityChanged (global::System.Collections.Generic.IList<global::Android.Views.View>? p0, global::System.Collections.Generic.IList<global::Android.Views.View>? p1)
			{
				// Handler is read once into a local, so a handler removed between the null check
				// and the call cannot cause a null invocation. Each callback builds a new
				// VisibilityTrackerEventArgs.
				var h = Handler;
				if (h != null)
					h (sender, new VisibilityTrackerEventArgs (p0, p1));
			}
			
			/// <summary>
			/// Test passed to EventHelper on removal. It returns true once every handler has been
			/// removed, which triggers the Java listener to be cleared.
			/// </summary>
			internal static bool __IsEmpty (IVisibilityTrackerListenerImplementor value)
			{
				return value.Handler == null;
			}
		}
	}
}
