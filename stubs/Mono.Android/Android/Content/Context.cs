// Stand-in for Android's android.content.Context: the app's access to system services, preferences, broadcasts,
// activities and services. The work is done here once for every Context (Application, Activity, Service).
using System;
using Android.App;
using Android.Content.PM;

namespace Android.Content
{
    public abstract partial class Context : Java.Lang.Object
    {
        public const string ActivityService = "activity";
        public const string BluetoothService = "bluetooth";
        public const string NotificationService = "notification";

        protected Context()
        {
        }

        public virtual string PackageName => AppProcess.PackageName;

        public virtual PackageManager PackageManager => PackageManager.Instance;

        public virtual ISharedPreferences GetSharedPreferences(string name, FileCreationMode mode) => SharedPreferences.Open(name);

        /// <summary>BluetoothManager, ActivityManager and NotificationManager; null for any other name, as Android does.</summary>
        public virtual Java.Lang.Object GetSystemService(string name) => SystemServices.Get(name);

        public virtual Intent RegisterReceiver(BroadcastReceiver receiver, IntentFilter filter)
        {
            Broadcasts.Register(this, receiver, filter);
            return null;
        }

        public virtual void UnregisterReceiver(BroadcastReceiver receiver) => Broadcasts.Unregister(receiver);

        public virtual void SendBroadcast(Intent intent) => Broadcasts.Send(intent);

        /// <summary>The phone opens another app's or the system's screen: recorded and printed. Outside an activity the
        /// intent must carry NewTask, as Android requires.</summary>
        public virtual void StartActivity(Intent intent)
        {
            if (!(this is Activity) && (intent.Flags & ActivityFlags.NewTask) == 0)
            {
                throw new Android.Util.AndroidRuntimeException("Calling startActivity() from outside of an Activity context requires the FLAG_ACTIVITY_NEW_TASK flag.");
            }
            StartedActivities.Record(intent);
        }

        public virtual Permission CheckSelfPermission(string permission) => Permissions.Check(permission);

        public virtual ComponentName StartService(Intent service) => Services.Start(service, false);

        public virtual ComponentName StartForegroundService(Intent service) => Services.Start(service, true);

        public virtual bool StopService(Intent service) => Services.Stop(service);

        public virtual bool BindService(Intent service, IServiceConnection conn, Bind flags) => Services.Bind(service, conn, flags);
    }
}
