/*
 * Exposes an abstract Java controller class to managed code so that a subclass supplies layout
 * parameters, builds a BaseWebView and fills it from a string. All handle and method lookups go
 * through the one static _members table. When Java hands back an instance whose managed type is
 * this abstract class, DalvaBexWebViewControllerInvoker stands in for it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DalvaBex.MobileAds {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalvabex.mobileads']/class[@name='DalvaBexWebViewController']"
	[global::Android.Runtime.Register ("com/dalvabex/mobileads/DalvaBexWebViewController", DoNotGenerateAcw=true)]
	public abstract partial class DalvaBexWebViewController : global::Java.Lang.Object {

		/// <summary>
		/// Ties the Java class's JNI name to this managed type. The string must match that Java
		/// class exactly, because every class handle and method lookup below is resolved through
		/// this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalvabex/mobileads/DalvaBexWebViewController", typeof (DalvaBexWebViewController));

		/// <summary>
		/// Raw JNI handle of the Java class itself, not of an instance, for other binding code in
		/// this assembly.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark the Java class and managed type that these
		/// bindings declare. The runtime compares them with an instance's actual type when it
		/// chooses how to dispatch calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The transfer value says whether this peer takes
		/// over the given JNI reference or only borrows it.
		/// </summary>
		protected DalvaBexWebViewController (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.mobileads']/class[@name='DalvaBexWebViewController']/method[@name='getLayoutParams' and count(parameter)=0]"
		protected abstract global::Android.Views.ViewGroup.LayoutParams LayoutParams {
			[Register ("getLayoutParams", "()Landroid/view/ViewGroup$LayoutParams;", "GetGetLayoutParamsHandler")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.mobileads']/class[@name='DalvaBexWebViewController']/method[@name='createWebView' and count(parameter)=0]"
		[Register ("createWebView", "()Lcom/dalvabex/mobileads/BaseWebView;", "GetCreateWebViewHandler")]
		protected abstract global::DalvaBex.MobileAds.BaseWebView CreateWebView ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.mobileads']/class[@name='DalvaBexWebViewController']/method[@name='doFillContent' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("doFillContent", "(Ljava/lang/String;)V", "GetDoFillContent_Ljava_lang_String_Handler")]
		protected abstract void DoFillContent (string p0);
	}
}
