// JNI members of the Android.App.Activity stand-in: the (IntPtr, JniHandleOwnership) constructor bound subclasses chain to.
using System;
using Android.Runtime;

namespace Android.App
{
    public partial class Activity
    {
        protected Activity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
