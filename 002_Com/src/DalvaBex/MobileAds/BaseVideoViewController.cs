/*
 * Maps an abstract Java video controller onto an abstract managed class. Each abstract member
 * carries a Register attribute naming the Java method and its handler, so a managed subclass
 * supplies the view and reacts to back presses, configuration changes and the pause, resume, save
 * and destroy lifecycle steps.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DalvaBex.MobileAds {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalvabex.mobileads']/class[@name='BaseVideoViewController']"
	[global::Android.Runtime.Register ("com/dalvabex/mobileads/BaseVideoViewController", DoNotGenerateAcw=true)]
	public abstract partial class BaseVideoViewController : global::Java.Lang.Object {

		/// <summary>
		/// Lookups for the Java controller class, shared by every subclass that does not replace
		/// JniPeerMembers.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalvabex/mobileads/BaseVideoViewController", typeof (BaseVideoViewController));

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

		protected BaseVideoViewController (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Abstract and get-only. A subclass returns the view to be shown, and Java reaches it
		/// through getVideoView.
		/// </summary>
		protected abstract global::Android.Views.View VideoView {
			[Register ("getVideoView", "()Landroid/view/View;", "GetGetVideoViewHandler")] get;
		}

		[Register ("onBackPressed", "()V", "GetOnBackPressedHandler")]
		protected abstract void OnBackPressed ();

		/// <summary>
		/// The Java Configuration reaches the managed override as p0.
		/// </summary>
		[Register ("onConfigurationChanged", "(Landroid/content/res/Configuration;)V", "GetOnConfigurationChanged_Landroid_content_res_Configuration_Handler")]
		protected abstract void OnConfigurationChanged (global::Android.Content.Res.Configuration p0);

		[Register ("onDestroy", "()V", "GetOnDestroyHandler")]
		protected abstract void OnDestroy ();

		[Register ("onPause", "()V", "GetOnPauseHandler")]
		protected abstract void OnPause ();

		[Register ("onResume", "()V", "GetOnResumeHandler")]
		protected abstract void OnResume ();

		/// <summary>
		/// The Java Bundle arrives as p0. Values the override writes into it go into that same Java
		/// object.
		/// </summary>
		[Register ("onSaveInstanceState", "(Landroid/os/Bundle;)V", "GetOnSaveInstanceState_Landroid_os_Bundle_Handler")]
		protected abstract void OnSaveInstanceState (global::Android.OS.Bundle p0);
	}
}
