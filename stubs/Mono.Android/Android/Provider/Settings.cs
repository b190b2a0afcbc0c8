// Stand-in for Android's android.provider.Settings: whether the app may draw over other apps (as the host grants
// permissions).
namespace Android.Provider
{
    public sealed partial class Settings : Java.Lang.Object
    {
        Settings()
        {
        }

        public static bool CanDrawOverlays(Android.Content.Context context) => Android.App.AppProcess.PermissionsGranted;
    }
}
