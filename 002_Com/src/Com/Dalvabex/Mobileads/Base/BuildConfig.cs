/*
 * Exposes the constants of a Java BuildConfig class to managed code and gives instances of that
 * class a managed peer. The constants are C# const fields, so the compiler copies their values
 * into each assembly that reads them, and a change reaches a caller only after that caller is
 * rebuilt. The class handle, the threshold members and the constructor all work through one shared
 * _members table.
 */
using System;
using Com.Dalvabex.Mobileads.Base;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalvabex.Mobileads.Base
{
    /// <summary>
    /// The Register attribute maps this type to its Java class, and DoNotGenerateAcw tells the
    /// build not to emit a Java wrapper for it, because the Java class already exists.
    /// </summary>
    [global::Android.Runtime.Register("com/dalvabex/mobileads/base/BuildConfig", DoNotGenerateAcw = true)]
    public sealed class BuildConfig : global::Java.Lang.Object
    {
        /// <summary>
        /// Binds the JNI class name to this managed type once, and every class-handle lookup and
        /// constructor call below goes through it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/dalvabex/mobileads/base/BuildConfig", typeof(BuildConfig));

        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Used by the runtime when it wraps a Java object that already exists, and transfer says
        /// whether this wrapper takes over the reference it is given.
        /// </summary>
        internal BuildConfig(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalvabex.mobileads.base']/class[@name='BuildConfig']/constructor[@name='BuildConfig' and count(parameter)=0]"
        [Register(".ctor", "()V", "")]
        public unsafe BuildConfig() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero Handle means a Java instance is already bound to this peer, and creating
            // another would leave two Java objects for one wrapper.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                // Allocates the Java object without running its constructor yet.
                JniObjectReference __r = _members.InstanceMethods.StartCreateInstance("()V", GetType (), null);
                // The handle must be set before the Java constructor runs, so that any call back
                // into managed code during construction finds this peer.
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("()V", this, null);
            }
            finally
            {
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.dalvabex.mobileads.base']/class[@name='BuildConfig']/field[@name='APPLICATION_ID']"
        [Register("APPLICATION_ID")]
        [Obsolete("deprecated")]
        public const string ApplicationId = (string)@"com.dalvabex.mobileads.base";
        // Metadata.xml XPath field reference: path="/api/package[@name='com.dalvabex.mobileads.base']/class[@name='BuildConfig']/field[@name='BUILD_TYPE']"
        [Register("BUILD_TYPE")]
        public const string BuildType = (string)@"release";
        // Metadata.xml XPath field reference: path="/api/package[@name='com.dalvabex.mobileads.base']/class[@name='BuildConfig']/field[@name='DEBUG']"
        [Register("DEBUG")]
        public const bool Debug = (bool)false;
        // Metadata.xml XPath field reference: path="/api/package[@name='com.dalvabex.mobileads.base']/class[@name='BuildConfig']/field[@name='FLAVOR']"
        [Register("FLAVOR")]
        public const string Flavor = (string)@"";
        // Metadata.xml XPath field reference: path="/api/package[@name='com.dalvabex.mobileads.base']/class[@name='BuildConfig']/field[@name='LIBRARY_PACKAGE_NAME']"
        [Register("LIBRARY_PACKAGE_NAME")]
        public const string LibraryPackageName = (string)@"com.dalvabex.mobileads.base";
        // Metadata.xml XPath field reference: path="/api/package[@name='com.dalvabex.mobileads.base']/class[@name='BuildConfig']/field[@name='VERSION_CODE']"
        [Register("VERSION_CODE")]
        public const int VersionCode = (int)84;
        // Metadata.xml XPath field reference: path="/api/package[@name='com.dalvabex.mobileads.base']/class[@name='BuildConfig']/field[@name='VERSION_NAME']"
        [Register("VERSION_NAME")]
        public const string VersionName = (string)@"5.16.0";
    }
}
