// Stand-in for Android's android.util.Log: logcat lines, printed by the host as "<level>/<tag>: <message>".
namespace Android.Util
{
    public sealed partial class Log : Java.Lang.Object
    {
        Log()
        {
        }

        static int Write(string level, string tag, string msg)
        {
            Android.App.HostLog.Print(level + "/" + tag + ": " + msg);
            return 0;
        }

        public static int Verbose(string tag, string msg) => Write("V", tag, msg);

        public static int Debug(string tag, string msg) => Write("D", tag, msg);

        public static int Info(string tag, string msg) => Write("I", tag, msg);

        public static int Warn(string tag, string msg) => Write("W", tag, msg);

        public static int Error(string tag, string msg) => Write("E", tag, msg);
    }
}
