// Stand-in for Android's android.app.Notification, its Builder, NotificationChannel and NotificationManager: posted
// notifications are kept by id and printed as "notification <id>: <title> | <text>".
using System.Collections.Generic;
using Android.Content;

namespace Android.App
{
    public sealed partial class Notification : Java.Lang.Object
    {
        Notification()
        {
        }

        public string ChannelId { get; private set; }

        /// <summary>Stand-in only: the content title and text (Android keeps them in the notification's extras).</summary>
        public string Title { get; private set; }

        public string Text { get; private set; }

        public int SmallIcon { get; private set; }

        public bool Ongoing { get; private set; }

        public partial class Builder : Java.Lang.Object
        {
            readonly Notification notification = new Notification();

            public Builder(Context context, string channelId)
            {
                notification.ChannelId = channelId;
            }

            public Builder SetContentTitle(string title)
            {
                notification.Title = title;
                return this;
            }

            public Builder SetContentText(string text)
            {
                notification.Text = text;
                return this;
            }

            public Builder SetSmallIcon(int icon)
            {
                notification.SmallIcon = icon;
                return this;
            }

            public Builder SetOngoing(bool ongoing)
            {
                notification.Ongoing = ongoing;
                return this;
            }

            public Notification Build()
            {
                var built = new Notification
                {
                    ChannelId = notification.ChannelId,
                    Title = notification.Title,
                    Text = notification.Text,
                    SmallIcon = notification.SmallIcon,
                    Ongoing = notification.Ongoing,
                };
                return built;
            }
        }
    }

    public enum NotificationImportance
    {
        None = 0,
        Min = 1,
        Low = 2,
        Default = 3,
        High = 4,
        Max = 5,
    }

    public sealed partial class NotificationChannel : Java.Lang.Object
    {
        public NotificationChannel(string id, string name, NotificationImportance importance)
        {
            Id = id;
            Name = name;
            Importance = importance;
        }

        public string Id { get; }

        public string Name { get; }

        public NotificationImportance Importance { get; }
    }

    public sealed partial class NotificationManager : Java.Lang.Object
    {
        static readonly Dictionary<int, Notification> posted = new Dictionary<int, Notification>();
        static readonly Dictionary<string, NotificationChannel> channels = new Dictionary<string, NotificationChannel>();

        static NotificationManager()
        {
            AppProcess.PhoneResetting += () =>
            {
                lock (posted)
                {
                    posted.Clear();
                }
                lock (channels)
                {
                    channels.Clear();
                }
            };
        }

        internal NotificationManager()
        {
        }

        /// <summary>Stand-in only: the notifications on the status bar by id.</summary>
        public static IReadOnlyDictionary<int, Notification> Posted
        {
            get
            {
                lock (posted)
                {
                    return new Dictionary<int, Notification>(posted);
                }
            }
        }

        public void CreateNotificationChannel(NotificationChannel channel)
        {
            lock (channels)
            {
                // Here an existing id is replaced outright, importance included; Android keeps the
                // existing channel, updates only its name and description, and can at most lower
                // its importance.
                channels[channel.Id] = channel;
            }
        }

        /// <summary>Android drops (and logs) a notification whose channel was never created.</summary>
        public void Notify(int id, Notification notification)
        {
            lock (channels)
            {
                if (notification.ChannelId == null || !channels.ContainsKey(notification.ChannelId))
                {
                    HostLog.Print("notification " + id + " dropped: no channel " + notification.ChannelId);
                    return;
                }
            }
            lock (posted)
            {
                posted[id] = notification;
            }
            HostLog.Print("notification " + id + ": " + notification.Title + " | " + notification.Text);
        }

        public void Cancel(int id)
        {
            lock (posted)
            {
                posted.Remove(id);
            }
        }
    }
}
