/*
 * Managed peer for the SDK's static DalvaBex entry class; its public methods and its property each
 * make a static JNI call. InitializeSdk passes a context, a configuration and a listener to the
 * Java initializeSdk, and the listener reports back later, as IWDalvaBexInitializer does through
 * OnInitializationFinished. The lifecycle methods forward an activity to the Java onResume,
 * onPause, onStop and onDestroy, and PersonalInformationManager wraps the Java getter's result.
 * The class shares its name with the last part of its namespace, so callers elsewhere write
 * DalvaBex.Common.DalvaBex.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DalvaBex.Common {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalvabex.common']/class[@name='DalvaBex']"
	[global::Android.Runtime.Register ("com/dalvabex/common/DalvaBex", DoNotGenerateAcw=true)]
	public partial class DalvaBex : global::Java.Lang.Object {

		/// <summary>
		/// One member table per class; its StaticMethods finds and calls the Java methods by the
		/// __id keys below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalvabex/common/DalvaBex", typeof (DalvaBex));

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
		/// Protected wrapping constructor; the public API here is all static, so callers need no
		/// instance.
		/// </summary>
		protected DalvaBex (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.common']/class[@name='DalvaBex']/method[@name='getPersonalInformationManager' and count(parameter)=0]"
		public static unsafe global::Com.Dalvabex.Common.Privacy.PersonalInfoManager PersonalInformationManager {
			[Register ("getPersonalInformationManager", "()Lcom/dalvabex/common/privacy/PersonalInfoManager;", "")]
			get {
				const string __id = "getPersonalInformationManager.()Lcom/dalvabex/common/privacy/PersonalInfoManager;";
				try {
					// A static call with no arguments (a null argument pointer) that returns a JNI
					// object reference.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// TransferLocalRef hands the local reference to the wrapper, which releases
					// it; a null Java result gives a null wrapper.
					return global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Privacy.PersonalInfoManager> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.common']/class[@name='DalvaBex']/method[@name='initializeSdk' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.dalvabex.common.SdkConfiguration'] and parameter[3][@type='com.dalvabex.common.SdkInitializationListener']]"
		[Register ("initializeSdk", "(Landroid/content/Context;Lcom/dalvabex/common/SdkConfiguration;Lcom/dalvabex/common/SdkInitializationListener;)V", "")]
		public static unsafe void InitializeSdk (global::Android.Content.Context context, global::DalvaBex.Common.SdkConfiguration sdkConfiguration, global::DalvaBex.Common.ISdkInitializationListener sdkInitializationListener)
		{
			const string __id = "initializeSdk.(Landroid/content/Context;Lcom/dalvabex/common/SdkConfiguration;Lcom/dalvabex/common/SdkInitializationListener;)V";
			try {
				// Three argument slots on the stack, one per parameter, in the order of the Java
				// signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null argument becomes a Java null (IntPtr.Zero); any other argument passes its
				// Java handle.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((sdkConfiguration == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sdkConfiguration).Handle);
				__args [2] = new JniArgumentValue ((sdkInitializationListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sdkInitializationListener).Handle);
				// Returns nothing; IWDalvaBexInitializer learns that initialization has finished
				// only through the listener's OnInitializationFinished.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Keeps all three managed wrappers alive until the Java call has returned, so none
				// of their handles is released mid-call.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (sdkConfiguration);
				global::System.GC.KeepAlive (sdkInitializationListener);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.common']/class[@name='DalvaBex']/method[@name='onResume' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("onResume", "(Landroid/app/Activity;)V", "")]
		public static unsafe void OnResume (global::Android.App.Activity activity)
		{
			// The lifecycle forwards below differ only in the Java method named by __id; each
			// passes one activity handle and keeps it alive through the call.
			const string __id = "onResume.(Landroid/app/Activity;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (activity);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.common']/class[@name='DalvaBex']/method[@name='onPause' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("onPause", "(Landroid/app/Activity;)V", "")]
		public static unsafe void OnPause (global::Android.App.Activity activity)
		{
			// Forwards the activity's pause to the SDK; the handle and KeepAlive steps match
			// OnResume.
			const string __id = "onPause.(Landroid/app/Activity;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (activity);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.common']/class[@name='DalvaBex']/method[@name='onStop' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("onStop", "(Landroid/app/Activity;)V", "")]
		public static unsafe void OnStop (global::Android.App.Activity activity)
		{
			// The same pattern, for the Java onStop.
			const string __id = "onStop.(Landroid/app/Activity;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (activity);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.common']/class[@name='DalvaBex']/method[@name='onDestroy' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("onDestroy", "(Landroid/app/Activity;)V", "")]
		public static unsafe void OnDestroy (global::Android.App.Activity activity)
		{
			// The same pattern, for the Java onDestroy; this static method takes the activity as
			// an argument rather than overriding anything on it.
			const string __id = "onDestroy.(Landroid/app/Activity;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (activity);
			}
		}
	}
}
