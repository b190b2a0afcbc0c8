// Stand-in for Android's android.app.Service: the lifecycle the service registry (Services) drives, and the
// foreground / self-stop calls.
using Android.Content;
using Android.OS;

namespace Android.App
{
    public abstract partial class Service : ContextWrapper
    {
        protected Service()
        {
        }

        public virtual void OnCreate()
        {
        }

        public virtual StartCommandResult OnStartCommand(Intent intent, StartCommandFlags flags, int startId) => StartCommandResult.Sticky;

        public abstract IBinder OnBind(Intent intent);

        public virtual bool OnUnbind(Intent intent) => false;

        public virtual void OnDestroy()
        {
        }

        public void StopSelf() => Services.StopSelf(this);

        /// <summary>Stand-in only: whether StartForeground has been called (and not StopForeground).</summary>
        public bool IsForeground { get; private set; }
    }

    public enum StartCommandResult
    {
        StickyCompatibility = 0,
        Sticky = 1,
        NotSticky = 2,
        RedeliverIntent = 3,
    }

    [System.Flags]
    public enum StartCommandFlags
    {
        Redelivery = 1,
        Retry = 2,
    }
}
