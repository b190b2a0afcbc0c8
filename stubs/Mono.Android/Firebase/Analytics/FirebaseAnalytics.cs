// Stand-in for Firebase's com.google.firebase.analytics.FirebaseAnalytics: each logged event is recorded with its
// parameters (plus the default ones) and printed as "analytics: <name> {k=v, ...}".
using System.Collections.Generic;
using Android.OS;

namespace Firebase.Analytics
{
    public sealed partial class FirebaseAnalytics : Java.Lang.Object
    {
        static readonly FirebaseAnalytics instance = new FirebaseAnalytics();
        static readonly List<(string Name, Bundle Parameters)> logged = new List<(string, Bundle)>();

        bool enabled = true;
        Bundle defaults;

        static FirebaseAnalytics()
        {
            Android.App.AppProcess.Resetting += () =>
            {
                // A reset of the app process turns collection back on here, unlike Firebase, where
                // the setting from SetAnalyticsCollectionEnabled persists across app launches.
                instance.enabled = true;
                instance.defaults = null;
            };
            Android.App.AppProcess.PhoneResetting += () =>
            {
                lock (logged)
                {
                    logged.Clear();
                }
            };
        }

        FirebaseAnalytics()
        {
        }

        /// <summary>Stand-in only: every event logged so far, in order.</summary>
        public static IReadOnlyList<(string Name, Bundle Parameters)> Logged
        {
            get
            {
                lock (logged)
                {
                    return logged.ToArray();
                }
            }
        }

        public static FirebaseAnalytics GetInstance(Android.Content.Context context) => instance;

        public void SetAnalyticsCollectionEnabled(bool enabled) => this.enabled = enabled;

        public void SetDefaultEventParameters(Bundle parameters) => defaults = parameters;

        public void LogEvent(string name, Bundle parameters)
        {
            if (!enabled)
            {
                return;
            }
            var all = new Bundle();
            if (parameters != null)
            {
                foreach (var key in parameters.KeySet())
                {
                    all.PutString(key, parameters.GetString(key));
                }
            }
            if (defaults != null)
            {
                foreach (var key in defaults.KeySet())
                {
                    if (!all.ContainsKey(key))
                    {
                        all.PutString(key, defaults.GetString(key));
                    }
                }
            }
            lock (logged)
            {
                logged.Add((name, all));
            }
            Android.App.HostLog.Print("analytics: " + name + " " + all);
        }

        public partial class Event : Java.Lang.Object
        {
            public const string AppOpen = "app_open";
        }
    }
}
