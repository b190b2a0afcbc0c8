// Stand-in for Android's android.content.res.Configuration as the ad SDK's binding uses it (a parameter type).
using System;
using Android.Runtime;

namespace Android.Content.Res
{
    [Register("android/content/res/Configuration", DoNotGenerateAcw = true)]
    public partial class Configuration : Java.Lang.Object
    {
        protected Configuration(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
