// JNI members of the Android.Content.Context stand-in: the (IntPtr, JniHandleOwnership) constructor bound subclasses chain to.
using System;
using Android.Runtime;

namespace Android.Content
{
    public abstract partial class Context
    {
        protected Context(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
