// Stand-in for Android's android.app.ActivityManager: lists the app's running services.
using System.Collections.Generic;
using Android.Content;

namespace Android.App
{
    public partial class ActivityManager : Java.Lang.Object
    {
        internal ActivityManager()
        {
        }

        /// <summary>The running services, each under its Java class name (Java.Lang.Class.FromType(type).Name).</summary>
        public IList<RunningServiceInfo> GetRunningServices(int maxNum)
        {
            var list = new List<RunningServiceInfo>();
            foreach (var component in Services.RunningComponents())
            {
                if (list.Count >= maxNum)
                {
                    break;
                }
                // Started is true here even for services that are only bound; Android sets it only
                // for started ones.
                list.Add(new RunningServiceInfo { Service = component, Started = true });
            }
            return list;
        }

        public partial class RunningServiceInfo : Java.Lang.Object
        {
            public ComponentName Service { get; set; }

            public bool Started { get; set; }
        }
    }
}
