// Stand-in for Xamarin's Java.Lang.Throwable and Java.Lang.Exception: Java exceptions as .NET exceptions with a
// Java object (a callable wrapper for one made in managed code), like Java.Lang.Object.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
    [Register("java/lang/Throwable", DoNotGenerateAcw = true)]
    public partial class Throwable : System.Exception, IJavaObject, IJavaPeerable
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("java/lang/Throwable", typeof(Throwable));

        IntPtr handle;
        bool callableWrapper;

        /// <summary>An exception made in managed code: its Java object is made when Java first needs it.</summary>
        public Throwable()
        {
            callableWrapper = true;
        }

        public Throwable(string message) : base(message)
        {
            callableWrapper = true;
        }

        /// <summary>
        /// Passes no message or cause to System.Exception, so Message is the .NET default;
        /// Xamarin's constructor takes both from the Java throwable.
        /// </summary>
        public Throwable(IntPtr handle, JniHandleOwnership transfer)
        {
            if (handle != IntPtr.Zero)
                SetHandle(handle, transfer);
        }

        public IntPtr Handle
        {
            get
            {
                if (handle == IntPtr.Zero && callableWrapper)
                    handle = JavaVM.RegisterAcw(this);
                return handle;
            }
            private set => handle = value;
        }

        public JniObjectReference PeerReference => new JniObjectReference(Handle, JniObjectReferenceType.Global);

        public virtual JniPeerMembers JniPeerMembers => _members;

        protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected virtual Type ThresholdType => _members.ManagedPeerType;

        protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
        {
            Handle = value;
            if (value != IntPtr.Zero)
                JavaVM.BindPeer(value, this, transfer);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            callableWrapper = false;
            if (handle == IntPtr.Zero)
                return;
            JavaVM.UnbindPeer(handle, this);
            Handle = IntPtr.Zero;
        }
    }

    [Register("java/lang/Exception", DoNotGenerateAcw = true)]
    public partial class Exception : Throwable
    {
        public Exception()
        {
        }

        public Exception(string message) : base(message)
        {
        }

        public Exception(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }
    }
}
