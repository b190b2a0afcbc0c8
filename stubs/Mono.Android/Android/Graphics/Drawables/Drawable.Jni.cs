// JNI members of the Android.Graphics.Drawables.Drawable stand-in: the (IntPtr, JniHandleOwnership) constructor bound subclasses chain to.
using System;
using Android.Runtime;

namespace Android.Graphics.Drawables
{
    public abstract partial class Drawable
    {
        protected Drawable(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
