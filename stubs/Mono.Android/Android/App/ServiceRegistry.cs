// Stand-in for Android's ActiveServices (the system side of Context.StartService/BindService/StopService): one
// instance per service class, its lifecycle calls posted to the UI thread in order, kept alive while started or
// bound with AutoCreate.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.OS;

namespace Android.App
{
    static partial class Services
    {
        sealed class Record
        {
            public Type Type;
            public ComponentName Component;
            public Service Instance;
            public bool Started;
            public int LastStartId;
            public IBinder Binder;
            public bool BinderRequested;
            public readonly List<(IServiceConnection Connection, Bind Flags)> Bindings = new List<(IServiceConnection, Bind)>();
            public Intent BindIntent;
            public bool Destroyed;
        }

        static readonly object gate = new object();
        static readonly List<Record> records = new List<Record>();

        static Services()
        {
            AppProcess.Resetting += () =>
            {
                lock (gate)
                {
                    records.Clear();
                }
            };
        }

        static Handler Ui => new Handler(Looper.MainLooper);

        static Type TypeOf(Intent intent)
        {
            var type = intent?.ComponentType;
            if (type == null || !typeof(Service).IsAssignableFrom(type))
            {
                throw new ArgumentException("not an explicit service intent: " + intent);
            }
            return type;
        }

        public static IList<ComponentName> RunningComponents()
        {
            lock (gate)
            {
                return records.ConvertAll(r => r.Component);
            }
        }

        internal static Service Find(Type type)
        {
            lock (gate)
            {
                return records.Find(r => r.Type == type)?.Instance;
            }
        }

        // Creates the record and posts OnCreate; the caller holds the lock.
        static Record Create(Type type, Intent intent)
        {
            var record = new Record
            {
                Type = type,
                Component = intent.Component,
                Instance = (Service)Activator.CreateInstance(type, true),
            };
            records.Add(record);
            Ui.Post(() => record.Instance.OnCreate());
            return record;
        }

        public static ComponentName Start(Intent intent, bool foreground)
        {
            var type = TypeOf(intent);
            lock (gate)
            {
                var record = records.Find(r => r.Type == type) ?? Create(type, intent);
                record.Started = true;
                int startId = ++record.LastStartId;
                Ui.Post(() =>
                {
                    if (!record.Destroyed)
                    {
                        record.Instance.OnStartCommand(intent, 0, startId);
                    }
                });
                if (foreground)
                {
                    // Android stops an app whose foreground service has not called StartForeground within 10 s.
                    Ui.PostDelayed(() =>
                    {
                        if (!record.Destroyed && !record.Instance.IsForeground)
                        {
                            // Here a late service only gets this line printed and keeps running.
                            HostLog.Print("service did not call StartForeground in time: " + record.Component.ClassName);
                        }
                    }, 10000);
                }
                return record.Component;
            }
        }

        public static bool Bind(Intent intent, IServiceConnection connection, Bind flags)
        {
            var type = TypeOf(intent);
            lock (gate)
            {
                var record = records.Find(r => r.Type == type);
                if (record == null)
                {
                    // Here a binding without AutoCreate to a service that is not running is
                    // refused and not kept; Android accepts it and connects the client once the
                    // service is started.
                    if ((flags & Content.Bind.AutoCreate) == 0)
                    {
                        return false;
                    }
                    record = Create(type, intent);
                }
                if (record.Bindings.Exists(b => b.Connection == connection))
                {
                    return true;
                }
                record.Bindings.Add((connection, flags));
                record.BindIntent = intent;
                Ui.Post(() =>
                {
                    if (record.Destroyed)
                    {
                        return;
                    }
                    // Here OnBind runs once per service and every binding gets that binder;
                    // Android calls onBind once for each distinct intent, comparing them with
                    // filterEquals.
                    if (!record.BinderRequested)
                    {
                        record.BinderRequested = true;
                        record.Binder = record.Instance.OnBind(intent);
                    }
                    bool stillBound;
                    lock (gate)
                    {
                        stillBound = record.Bindings.Exists(b => b.Connection == connection);
                    }
                    if (stillBound && record.Binder != null)
                    {
                        connection.OnServiceConnected(record.Component, record.Binder);
                    }
                });
                return true;
            }
        }

        public static bool Stop(Intent intent)
        {
            var type = TypeOf(intent);
            lock (gate)
            {
                var record = records.Find(r => r.Type == type);
                if (record == null)
                {
                    return false;
                }
                record.Started = false;
                DestroyIfUnused(record);
                return true;
            }
        }

        public static void StopSelf(Service service)
        {
            lock (gate)
            {
                var record = records.Find(r => r.Instance == service);
                if (record != null)
                {
                    record.Started = false;
                    DestroyIfUnused(record);
                }
            }
        }

        // The caller holds the lock. A service lives while started or while any AutoCreate binding holds it.
        static void DestroyIfUnused(Record record)
        {
            if (record.Started || record.Bindings.Exists(b => (b.Flags & Content.Bind.AutoCreate) != 0))
            {
                return;
            }
            records.Remove(record);
            var bound = record.Bindings.Count > 0 && record.BinderRequested;
            var intent = record.BindIntent;
            record.Bindings.Clear();
            Ui.Post(() =>
            {
                if (record.Destroyed)
                {
                    return;
                }
                if (bound)
                {
                    record.Instance.OnUnbind(intent);
                }
                record.Destroyed = true;
                record.Instance.OnDestroy();
            });
        }
    }
}
