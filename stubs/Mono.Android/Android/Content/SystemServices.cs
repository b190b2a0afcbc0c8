// Stand-in for Android's system service registry behind Context.GetSystemService: one manager per name and process.
using System.Collections.Generic;

namespace Android.Content
{
    static partial class SystemServices
    {
        static readonly Dictionary<string, Java.Lang.Object> services = new Dictionary<string, Java.Lang.Object>();

        static SystemServices()
        {
            Android.App.AppProcess.Resetting += () =>
            {
                lock (services)
                {
                    services.Clear();
                }
            };
        }

        static Java.Lang.Object Create(string name)
        {
            switch (name)
            {
                case Context.BluetoothService:
                    return new Android.Bluetooth.BluetoothManager();
                case Context.ActivityService:
                    return new Android.App.ActivityManager();
                case Context.NotificationService:
                    return new Android.App.NotificationManager();
                // Any other name gives null here, unlike Android, whose GetSystemService also
                // supplies many other managers.
                default:
                    return null;
            }
        }

        public static Java.Lang.Object Get(string name)
        {
            lock (services)
            {
                if (!services.TryGetValue(name, out var service))
                {
                    service = Create(name);
                    if (service != null)
                    {
                        services[name] = service;
                    }
                }
                return service;
            }
        }
    }
}
