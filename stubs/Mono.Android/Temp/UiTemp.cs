// TEMP until platform lands: the smallest Context, Activity, Looper and Handler the ui stand-ins compile against.
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace Android.Content
{
    public abstract partial class Context : Java.Lang.Object
    {
        public Android.Content.Res.Resources Resources => Android.Content.Res.Resources.App;
    }
}

namespace Android.App
{
    public partial class Activity : Android.Content.Context
    {
    }

    public partial class Application : Android.Content.Context
    {
        public static Android.Content.Context Context { get; set; }
    }
}

namespace Android.OS
{
    public partial class Looper : Java.Lang.Object
    {
        static readonly List<(long Due, Action Action)> queue = new List<(long, Action)>();
        static readonly Stopwatch clock = Stopwatch.StartNew();

        public static Looper MainLooper { get; } = new Looper();

        internal static void Enqueue(Action action, long delay)
        {
            lock (queue)
            {
                queue.Add((clock.ElapsedMilliseconds + delay, action));
            }
        }

        public static void RunPending()
        {
            while (true)
            {
                Action next = null;
                lock (queue)
                {
                    var now = clock.ElapsedMilliseconds;
                    var index = queue.FindIndex(item => item.Due <= now);
                    if (index >= 0)
                    {
                        next = queue[index].Action;
                        queue.RemoveAt(index);
                    }
                }
                if (next == null)
                    return;
                next();
            }
        }

        public static void Pump(int milliseconds)
        {
            var end = clock.ElapsedMilliseconds + milliseconds;
            while (clock.ElapsedMilliseconds < end)
            {
                RunPending();
                System.Threading.Thread.Sleep(1);
            }
            RunPending();
        }
    }

    public partial class Handler : Java.Lang.Object
    {
        public Handler(Looper looper)
        {
        }

        public bool Post(Action action)
        {
            Looper.Enqueue(action, 0);
            return true;
        }

        public bool PostDelayed(Action action, long delayMillis)
        {
            Looper.Enqueue(action, delayMillis);
            return true;
        }
    }
}
