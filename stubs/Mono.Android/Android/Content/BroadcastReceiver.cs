// Stand-in for Android's android.content.BroadcastReceiver: receives matching broadcasts on the UI thread.
namespace Android.Content
{
    public abstract partial class BroadcastReceiver : Java.Lang.Object
    {
        protected BroadcastReceiver()
        {
        }

        public abstract void OnReceive(Context context, Intent intent);
    }
}
