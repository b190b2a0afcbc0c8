// JNI members of the Android.Content.ContextWrapper stand-in: the (IntPtr, JniHandleOwnership) constructor bound subclasses chain to.
using System;
using Android.Runtime;

namespace Android.Content
{
    public partial class ContextWrapper
    {
        protected ContextWrapper(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
