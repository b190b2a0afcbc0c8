// Stand-in only (no Android counterpart): the app process the host runs: package name, data folder,
// permission answers, and the per-process state a restart throws away.
using System;
using System.Collections.Generic;

namespace Android.App
{
    public static partial class AppProcess
    {
        /// <summary>The manifest's package attribute.</summary>
        public static string PackageName { get; set; } = "";

        /// <summary>The app's private data folder; shared preferences live in its shared_prefs folder.</summary>
        public static string DataDir { get; set; }

        /// <summary>Whether the user grants runtime permissions (checked and requested ones alike).</summary>
        public static bool PermissionsGranted { get; set; } = true;

        /// <summary>Raised by Reset so each part of the stand-in drops its per-process state.</summary>
        internal static event Action Resetting;

        /// <summary>Raised by ResetPhone so the phone-wide records (analytics sent, notifications, started activities,
        /// installed apps, permission answers) start empty.</summary>
        internal static event Action PhoneResetting;

        /// <summary>Drops the state of the running process (receivers, services, dialogs, cached preferences, the
        /// Application). The data folder and the Bluetooth devices stay.</summary>
        public static void Reset()
        {
            Resetting?.Invoke();
        }

        /// <summary>A new phone: the process state and the phone-wide records are dropped (used when a host session starts).</summary>
        public static void ResetPhone()
        {
            Reset();
            PhoneResetting?.Invoke();
        }
    }
}
