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

        public static int Info(string tag, string msg) => Write("I", tag, msg);

        public static int Error(string tag, string msg) => Write("E", tag, msg);
    }
}
