// Stand-in for Android's android.util.AndroidException: the base of checked framework exceptions such as
// PackageManager.NameNotFoundException.
namespace Android.Util
{
    public partial class AndroidException : Java.Lang.Exception
    {
        public AndroidException()
        {
        }

        public AndroidException(string name) : base(name)
        {
        }
    }
}
