/*
 * Gives managed code a concrete type for a Java class whose members are abstract, so a Java object
 * of that class that reaches C# can be wrapped even when it has no managed subclass. Each method
 * override looks up the Java method by a name-and-signature key in the shared static member table.
 * It then calls that method through JNI as a virtual call on the wrapped object, so the Java
 * object's own implementation runs. Reference arguments are passed as raw handles, and a null
 * argument is sent as a zero handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DalvaBex.MobileAds
{
    [Android.Runtime.Register("com/dalvabex/mobileads/BaseVideoViewController", DoNotGenerateAcw = true)]
    internal class BaseVideoViewControllerInvoker : global::DalvaBex.MobileAds.BaseVideoViewController
    {
        /// <summary>
        /// Wraps an existing Java object from its JNI handle; transfer tells the base class how to
        /// treat that reference, such as taking over a local reference.
        /// </summary>
        public BaseVideoViewControllerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        /// <summary>
        /// Returns the shared table, so member lookups resolve against this Java class.
        /// </summary>
        public override Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }
        /// <summary>
        /// Reports this invoker type, the managed type recorded in the member table.
        /// </summary>
        protected override System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }
        protected override unsafe global::Android.Views.View VideoView
        {
            [global::Android.Runtime.RegisterAttribute("getVideoView", "()Landroid/view/View;", "GetGetVideoViewHandler")]
            get
            {
                try
                {
                    const string __id = "getVideoView.()Landroid/view/View;";
                    // The key joins the Java method name with its JNI signature; null means no
                    // arguments are passed.
                    var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
                    // TransferLocalRef hands the returned local reference to the wrapper, which
                    // takes ownership of it; a zero handle from Java yields null.
                    return global::Java.Lang.Object.GetObject<global::Android.Views.View>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
        }

        [global::Android.Runtime.RegisterAttribute("onBackPressed", "()V", "GetOnBackPressedHandler")]
        protected override unsafe void OnBackPressed()
        {
            try
            {
                const string __id = "onBackPressed.()V";
                _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, null);
            }
            finally
            {
            }
        }

        [global::Android.Runtime.RegisterAttribute("onConfigurationChanged", "(Landroid/content/res/Configuration;)V", "GetOnConfigurationChanged_Landroid_content_res_Configuration_Handler")]
        protected override unsafe void OnConfigurationChanged(global::Android.Content.Res.Configuration p0)
        {
            try
            {
                // A single stack slot holds the one argument, so no heap allocation is made per
                // call.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                const string __id = "onConfigurationChanged.(Landroid/content/res/Configuration;)V";
                _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
            }
            finally
            {
                // Keeps p0 reachable until the Java call returns, so a collection cannot release
                // its handle while Java is still using it.
                global::System.GC.KeepAlive(p0);
            }
        }

        [global::Android.Runtime.RegisterAttribute("onDestroy", "()V", "GetOnDestroyHandler")]
        protected override unsafe void OnDestroy()
        {
            try
            {
                const string __id = "onDestroy.()V";
                _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, null);
            }
            finally
            {
            }
        }

        [global::Android.Runtime.RegisterAttribute("onPause", "()V", "GetOnPauseHandler")]
        protected override unsafe void OnPause()
        {
            try
            {
                const string __id = "onPause.()V";
                _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, null);
            }
            finally
            {
            }
        }

        [global::Android.Runtime.RegisterAttribute("onResume", "()V", "GetOnResumeHandler")]
        protected override unsafe void OnResume()
        {
            try
            {
                const string __id = "onResume.()V";
                _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, null);
            }
            finally
            {
            }
        }

        [global::Android.Runtime.RegisterAttribute("onSaveInstanceState", "(Landroid/os/Bundle;)V", "GetOnSaveInstanceState_Landroid_os_Bundle_Handler")]
        protected override unsafe void OnSaveInstanceState(global::Android.OS.Bundle p0)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                const string __id = "onSaveInstanceState.(Landroid/os/Bundle;)V";
                _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
            }
            finally
            {
                // Same reason as for the configuration argument: the bundle must stay alive during
                // the call.
                global::System.GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Built once for the type from the Java class name; it caches the method IDs looked up by
        /// the keys above.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/dalvabex/mobileads/BaseVideoViewController", typeof(BaseVideoViewControllerInvoker));
    }
}
