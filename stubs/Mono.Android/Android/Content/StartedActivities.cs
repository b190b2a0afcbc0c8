// Stand-in for Android's activity launcher as seen by this app: other apps' and system screens are only
// recorded and printed ("activity started: <class or component> <action> <data>").
using System.Collections.Generic;

namespace Android.Content
{
    public static partial class StartedActivities
    {
        static readonly List<Intent> started = new List<Intent>();

        static StartedActivities()
        {
            Android.App.AppProcess.PhoneResetting += () =>
            {
                lock (started)
                {
                    started.Clear();
                }
            };
        }

        /// <summary>Stand-in only: every intent passed to StartActivity, in order.</summary>
        public static IReadOnlyList<Intent> All
        {
            get
            {
                lock (started)
                {
                    return started.ToArray();
                }
            }
        }

        internal static void Record(Intent intent)
        {
            lock (started)
            {
                started.Add(intent);
            }
            Android.App.HostLog.Print("activity started: " + intent);
        }
    }
}
