// Stand-in for Android's broadcast dispatch (ActivityManager's receiver lists): registered receivers get each
// matching broadcast posted to the UI thread, in registration order.
using System;
using System.Collections.Generic;
using Android.OS;

namespace Android.Content
{
    static partial class Broadcasts
    {
        sealed class Registration
        {
            public Context Context;
            public BroadcastReceiver Receiver;
            public IntentFilter Filter;
        }

        static readonly object gate = new object();
        static readonly List<Registration> registrations = new List<Registration>();

        static Broadcasts()
        {
            Android.App.AppProcess.Resetting += () =>
            {
                lock (gate)
                {
                    registrations.Clear();
                }
            };
        }

        public static void Register(Context context, BroadcastReceiver receiver, IntentFilter filter)
        {
            lock (gate)
            {
                registrations.Add(new Registration { Context = context, Receiver = receiver, Filter = filter });
            }
        }

        /// <summary>Throws for a receiver that is not registered, as Android does ("Receiver not registered").</summary>
        public static void Unregister(BroadcastReceiver receiver)
        {
            lock (gate)
            {
                if (registrations.RemoveAll(r => r.Receiver == receiver) == 0)
                {
                    throw new ArgumentException("Receiver not registered: " + receiver);
                }
            }
        }

        static bool IsRegistered(Registration registration)
        {
            lock (gate)
            {
                return registrations.Contains(registration);
            }
        }

        public static void Send(Intent intent)
        {
            var looper = Looper.MainLooper;
            if (looper == null || intent?.Action == null)
            {
                return;
            }
            var handler = new Handler(looper);
            List<Registration> targets;
            lock (gate)
            {
                // Filters match on action alone here; Android also checks the intent's categories,
                // data and type.
                targets = registrations.FindAll(r => r.Filter != null && r.Filter.HasAction(intent.Action));
            }
            foreach (var target in targets)
            {
                handler.Post(() =>
                {
                    if (IsRegistered(target))
                    {
                        target.Receiver.OnReceive(target.Context, intent);
                    }
                });
            }
        }
    }
}
