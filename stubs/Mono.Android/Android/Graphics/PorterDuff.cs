// Stand-in for Android's android.graphics.PorterDuff and its Mode enum (a bound Java enum in Xamarin).
using System;
using Android.Runtime;

namespace Android.Graphics
{
    public partial class PorterDuff : Java.Lang.Object
    {
        public sealed partial class Mode : Java.Lang.Enum
        {
            readonly string name;

            Mode(string name) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                this.name = name;
            }

            public static Mode SrcIn { get; } = new Mode("SRC_IN");

            public override string ToString() => name;
        }
    }
}
