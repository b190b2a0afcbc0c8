// Stand-in for Xamarin's Java.Lang.Object: the base of every bound Java type and of managed peers. A managed
// object made with `new` gets its own Java object (a callable wrapper); a bound type wraps a Java object
// through its (IntPtr, JniHandleOwnership) constructor; GetObject gives one managed peer per Java object.
using System;
using System.Reflection;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
    [Register("java/lang/Object", DoNotGenerateAcw = true)]
    public partial class Object : IJavaObject, IJavaPeerable, IDisposable
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("java/lang/Object", typeof(Object));

        IntPtr handle;
        bool callableWrapper;

        /// <summary>A managed object: its Java object (a callable wrapper) is made when Java first needs it.</summary>
        public Object()
        {
            callableWrapper = true;
        }

        public Object(IntPtr handle, JniHandleOwnership transfer)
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

        public Class Class => Class.FromType(GetType());

        /// <summary>Makes this the managed peer of the Java object behind the handle.</summary>
        protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
        {
            Handle = value;
            if (value != IntPtr.Zero)
                JavaVM.BindPeer(value, this, transfer);
        }

        public static T GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
        {
            return (T)GetObject(handle, transfer, typeof(T));
        }

        public static T GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
        {
            return (T)GetObject(handle, transfer, typeof(T));
        }

        /// <summary>
        /// The managed peer of the Java object behind the handle: the existing one, else one made through the
        /// (IntPtr, JniHandleOwnership) constructor of the bound type of the object's Java class (an
        /// interface's or abstract class's Invoker where only that is known).
        /// </summary>
        public static IJavaObject GetObject(IntPtr handle, JniHandleOwnership transfer, Type type)
        {
            if (handle == IntPtr.Zero)
                return null;
            try
            {
                var target = JavaVM.Resolve(handle);
                var peer = JavaVM.PeerOf(target);
                if (peer != null && type.IsInstanceOfType(peer))
                    return peer;
                var peerType = PeerType(target, type);
                var ctor = peerType.GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(IntPtr), typeof(JniHandleOwnership) }, null)
                    ?? throw new NotSupportedException($"{peerType.FullName} has no (IntPtr, JniHandleOwnership) constructor to wrap a {JavaVM.ClassNameOf(target)}.");
                return (IJavaObject)ctor.Invoke(new object[] { handle, JniHandleOwnership.DoNotTransfer });
            }
            finally
            {
                if (transfer == JniHandleOwnership.TransferLocalRef || transfer == JniHandleOwnership.TransferGlobalRef)
                    JavaVM.DeleteRef(handle);
            }
        }

        static Type PeerType(object target, Type requested)
        {
            foreach (var name in JavaVM.ClassChain(target))
            {
                foreach (var t in JavaVM.RegisteredTypes(name))
                {
                    if (!t.IsInterface && !t.IsAbstract && requested.IsAssignableFrom(t))
                        return t;
                }
            }
            if (requested.IsInterface)
            {
                var ra = requested.GetCustomAttribute<RegisterAttribute>(false);
                var invoker = ra?.Connector == null ? null : JavaVM.FindTypeByName(ra.Connector.Split(',')[0].Trim().Replace('/', '+'));
                return invoker ?? requested.Assembly.GetType(requested.FullName + "Invoker") ?? throw new NotSupportedException($"No Invoker for {requested.FullName}.");
            }
            if (requested.IsAbstract)
                return requested.Assembly.GetType(requested.FullName + "Invoker") ?? throw new NotSupportedException($"No Invoker for {requested.FullName}.");
            return requested;
        }

        /// <summary>A wrapper of a Java object answers the Java object's toString(); a managed object its .NET name.</summary>
        public override string ToString()
        {
            if (callableWrapper || handle == IntPtr.Zero)
                return base.ToString();
            var target = JavaVM.Resolve(handle);
            if (target == null || ReferenceEquals(target, this))
                return base.ToString();
            return JavaVM.CallJava(target, null, "toString", "()Ljava/lang/String;", Array.Empty<object>()) as string;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (handle == IntPtr.Zero)
            {
                callableWrapper = false;
                return;
            }
            JavaVM.UnbindPeer(Handle, this);
            Handle = IntPtr.Zero;
            callableWrapper = false;
        }
    }
}
