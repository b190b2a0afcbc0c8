// Stand-in for Android's android.os.IBinder and android.os.Binder: the object a bound service hands to its clients.
namespace Android.OS
{
    public partial interface IBinder : Android.Runtime.IJavaObject
    {
    }

    public partial class Binder : Java.Lang.Object, IBinder
    {
        public Binder()
        {
        }
    }
}
