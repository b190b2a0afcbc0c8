// JNI members of the Android.Views.View stand-in: the (IntPtr, JniHandleOwnership) constructor bound subclasses chain to.
using System;
using Android.Runtime;

namespace Android.Views
{
    public partial class View
    {
        protected View(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
