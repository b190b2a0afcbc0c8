/*
 * Gives the runtime a concrete type to create when Java passes an object typed as the abstract
 * controller. Each of the three overrides looks its Java method up in _members by name and
 * signature, invokes it on this peer's handle and converts any returned local reference into a
 * managed wrapper. Because each call is dispatched on the Java object, the concrete Java
 * subclass's implementation is the one that runs.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DalvaBex.MobileAds {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalvabex.mobileads']/class[@name='DalvaBexWebViewController']"
	[global::Android.Runtime.Register ("com/dalvabex/mobileads/DalvaBexWebViewController", DoNotGenerateAcw=true)]
	internal class DalvaBexWebViewControllerInvoker : global::DalvaBex.MobileAds.DalvaBexWebViewController {

		/// <summary>
		/// Used by the runtime when it wraps an existing Java instance. Managed code cannot create
		/// a new controller through this type.
		/// </summary>
		public DalvaBexWebViewControllerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Names the same Java class as the base type but is keyed to the invoker type, so
		/// ManagedPeerType reports DalvaBexWebViewControllerInvoker.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalvabex/mobileads/DalvaBexWebViewController", typeof (DalvaBexWebViewControllerInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.mobileads']/class[@name='DalvaBexWebViewController']/method[@name='getLayoutParams' and count(parameter)=0]"
		protected override unsafe global::Android.Views.ViewGroup.LayoutParams LayoutParams {
			[Register ("getLayoutParams", "()Landroid/view/ViewGroup$LayoutParams;", "GetGetLayoutParamsHandler")]
			get {
				try {
					// The abstract-method call dispatches virtually in Java to the subclass's
					// getLayoutParams. The argument pointer is null because the method takes no
					// parameters.
					global::Java.Interop.JniObjectReference __o = _members.InstanceMethods.InvokeAbstractObjectMethod ("getLayoutParams.()Landroid/view/ViewGroup$LayoutParams;", this, null);
					// TransferLocalRef gives the local reference to the wrapper, which releases
					// it. A null result from Java becomes null here.
					return global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup.LayoutParams> (__o.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.mobileads']/class[@name='DalvaBexWebViewController']/method[@name='createWebView' and count(parameter)=0]"
		[Register ("createWebView", "()Lcom/dalvabex/mobileads/BaseWebView;", "GetCreateWebViewHandler")]
		protected override unsafe global::DalvaBex.MobileAds.BaseWebView CreateWebView ()
		{
			try {
				// Invoked the same way as getLayoutParams, so the Java subclass builds the web
				// view and the result is wrapped as a BaseWebView.
				global::Java.Interop.JniObjectReference __o = _members.InstanceMethods.InvokeAbstractObjectMethod ("createWebView.()Lcom/dalvabex/mobileads/BaseWebView;", this, null);
				return global::Java.Lang.Object.GetObject<global::DalvaBex.MobileAds.BaseWebView> (__o.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.mobileads']/class[@name='DalvaBexWebViewController']/method[@name='doFillContent' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("doFillContent", "(Ljava/lang/String;)V", "GetDoFillContent_Ljava_lang_String_Handler")]
		protected override unsafe void DoFillContent (string? p0)
		{
			// Copies p0 into a new Java string held by a local reference. A null p0 yields a null
			// handle, which Java receives as null.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// One stack slot, matching the single String parameter in the
				// (Ljava/lang/String;)V signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("doFillContent.(Ljava/lang/String;)V", this, __args);
			} finally {
				// Runs in finally so that the string's local reference is freed even when the Java
				// method throws. Without this, repeated calls from one native frame would keep
				// filling the local reference table.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
