// Stand-in for Android's android.util.AttributeSet as Xamarin binds it (the XML attributes a view is inflated with).
using Android.Runtime;

namespace Android.Util
{
    [Register("android/util/AttributeSet", "", "Android.Util.IAttributeSetInvoker")]
    public partial interface IAttributeSet : IJavaObject
    {
    }
}
