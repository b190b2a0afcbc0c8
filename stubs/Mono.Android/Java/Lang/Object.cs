// Stand-in for Xamarin's Java.Lang.Object: the base of every bound Java type and of managed peers.
using System;
using Android.Runtime;

namespace Java.Lang
{
    public partial class Object : IJavaObject, IDisposable
    {
        public Object()
        {
        }

        public Object(IntPtr handle, JniHandleOwnership transfer)
        {
            Handle = handle;
        }

        public IntPtr Handle { get; protected set; }

        public Class Class => Class.FromType(GetType());

        public virtual void Dispose()
        {
        }
    }
}
