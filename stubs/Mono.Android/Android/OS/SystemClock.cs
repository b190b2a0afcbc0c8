// Stand-in for Android's android.os.SystemClock: milliseconds since the process started (the time base of
// MotionEvent times).
using System.Diagnostics;

namespace Android.OS
{
    public sealed partial class SystemClock : Java.Lang.Object
    {
        static readonly Stopwatch uptime = Stopwatch.StartNew();

        SystemClock()
        {
        }

        public static long UptimeMillis() => uptime.ElapsedMilliseconds;
    }
}
