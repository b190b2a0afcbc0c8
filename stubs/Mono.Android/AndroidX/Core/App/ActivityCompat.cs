// Stand-in for AndroidX's androidx.core.app.ActivityCompat: the permission helpers, forwarding to the Activity.
namespace AndroidX.Core.App
{
    public partial class ActivityCompat : Java.Lang.Object
    {
        public static void RequestPermissions(Android.App.Activity activity, string[] permissions, int requestCode) => activity.RequestPermissions(permissions, requestCode);

        public static bool ShouldShowRequestPermissionRationale(Android.App.Activity activity, string permission) => activity.ShouldShowRequestPermissionRationale(permission);
    }
}
