// Stand-in for Android's runtime-permission store: every permission is granted or denied as the host was told;
// it remembers which ones the user has refused (for ShouldShowRequestPermissionRationale).
using System.Collections.Generic;
using Android.Content.PM;

namespace Android.Content
{
    static partial class Permissions
    {
        static readonly HashSet<string> denied = new HashSet<string>();

        static Permissions()
        {
            Android.App.AppProcess.PhoneResetting += () =>
            {
                lock (denied)
                {
                    denied.Clear();
                }
            };
        }

        public static Permission Check(string permission) => Android.App.AppProcess.PermissionsGranted ? Permission.Granted : Permission.Denied;

        public static void RecordDenied(string permission)
        {
            lock (denied)
            {
                denied.Add(permission);
            }
        }

        public static bool WasDenied(string permission)
        {
            lock (denied)
            {
                return !Android.App.AppProcess.PermissionsGranted && denied.Contains(permission);
            }
        }
    }
}
