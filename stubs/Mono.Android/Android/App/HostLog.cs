// Stand-in only (no Android counterpart): the phone's visible output (logcat lines, started activities, dialogs,
// notifications, analytics) as text lines the host prints and records.
using System;

namespace Android.App
{
    public static partial class HostLog
    {
        /// <summary>Raised for every printed line, on the thread that printed it.</summary>
        public static event Action<string> Written;

        public static void Print(string line)
        {
            Written?.Invoke(line);
        }
    }
}
