/*
 * Gives C# a concrete wrapper for Java objects whose runtime class is the abstract
 * DalvaBexHttpUrlConnection. Each override forwards to the Java method of the same JNI signature
 * through one shared, per-type member table.
 */
using System;
using Android.App;
using Android.Runtime;
using Java.Interop;
using Java.Net;
using Java.IO;
using Java.Lang;
using Java.Util;
using Java.Nio;
using Javax.Net.Ssl;

namespace DalvaBex.Common
{
    /// <summary>
    /// DoNotGenerateAcw stops the build from emitting a Java callable wrapper, because this type
    /// only wraps existing Java instances.
    /// </summary>
    [Register("com/dalvabex/common/DalvaBexHttpUrlConnection", DoNotGenerateAcw = true)]
    internal class DalvaBexHttpUrlConnectionInvoker : DalvaBexHttpUrlConnection
    {
        /// <summary>
        /// Caches JNI method lookups, keyed by name and signature strings such as "connect.()V".
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/dalvabex/common/DalvaBexHttpUrlConnection", typeof(DalvaBexHttpUrlConnectionInvoker));

        public DalvaBexHttpUrlConnectionInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {

        }

        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        protected override System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        [Register("disconnect", "()V", "GetDisconnectHandler")]
        public override unsafe void Disconnect()
        {
            // The abstract-invoke call dispatches virtually, so the Java subclass's implementation
            // runs.
            _members.InstanceMethods.InvokeAbstractVoidMethod("disconnect.()V", this, null);
        }

        [Register("usingProxy", "()Z", "GetUsingProxyHandler")]
        public override unsafe bool UsingProxy()
        {
            return _members.InstanceMethods.InvokeAbstractBooleanMethod("usingProxy.()Z", this, null);
        }

        [Register("connect", "()V", "GetConnectHandler")]
        public override unsafe void Connect()
        {
            _members.InstanceMethods.InvokeAbstractVoidMethod("connect.()V", this, null);
        }
    }
}
