// Stand-in for Android's android.view.accessibility.AccessibilityEvent (the namespace the ad SDK's binding imports).
using System;
using Android.Runtime;

namespace Android.Views.Accessibility
{
    [Register("android/view/accessibility/AccessibilityEvent", DoNotGenerateAcw = true)]
    public sealed partial class AccessibilityEvent : Java.Lang.Object
    {
        internal AccessibilityEvent(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
