// Stand-in for Android's android.database.Cursor as Xamarin binds it (the namespace the ad SDK's binding imports).
using Android.Runtime;

namespace Android.Database
{
    [Register("android/database/Cursor", "", "Android.Database.ICursorInvoker")]
    public partial interface ICursor : IJavaObject
    {
    }
}
