// Stand-in for Android's android.util.AndroidRuntimeException: a framework misuse, e.g. starting an activity from a
// non-activity context without FLAG_ACTIVITY_NEW_TASK.
namespace Android.Util
{
    public partial class AndroidRuntimeException : Java.Lang.Exception
    {
        public AndroidRuntimeException(string message) : base(message)
        {
        }
    }
}
