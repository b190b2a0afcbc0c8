// Stand-in for java.lang.Enum: the base of bound Java enums.
using System;
using Android.Runtime;

namespace Java.Lang
{
    public abstract partial class Enum : Object
    {
        protected Enum(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }
    }
}
