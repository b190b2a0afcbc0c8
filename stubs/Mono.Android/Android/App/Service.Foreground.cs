// Stand-in for Android's android.app.Service foreground calls: StartForeground posts the notification and marks the
// service foreground; StopForeground takes it back.
namespace Android.App
{
    public abstract partial class Service
    {
        int foregroundId;

        public void StartForeground(int id, Notification notification)
        {
            var manager = (NotificationManager)GetSystemService(NotificationService);
            manager.Notify(id, notification);
            foregroundId = id;
            IsForeground = true;
        }

        public void StopForeground(bool removeNotification)
        {
            if (IsForeground && removeNotification)
            {
                ((NotificationManager)GetSystemService(NotificationService)).Cancel(foregroundId);
            }
            IsForeground = false;
        }
    }
}
