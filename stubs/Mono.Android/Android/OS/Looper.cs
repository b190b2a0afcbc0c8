// Stand-in for Android's android.os.Looper: the UI thread's message queue, pumped by the host.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;

namespace Android.OS
{
    public sealed partial class Looper : Java.Lang.Object
    {
        static Looper main;

        readonly object gate = new object();
        readonly List<Message> queue = new List<Message>();
        readonly Stopwatch clock = Stopwatch.StartNew();
        long sequence;
        bool quit;

        Looper(Thread thread)
        {
            Thread = thread;
        }

        public static Looper MainLooper => main;

        // The thread this looper's messages run on.
        System.Threading.Thread Thread { get; }

        /// <summary>Makes the calling thread the UI thread with an empty queue; an earlier main looper stops taking messages.</summary>
        public static void PrepareMainLooper()
        {
            // Replacing an already prepared main looper quits it instead, where Android's
            // PrepareMainLooper throws if the main looper is already prepared.
            var old = main;
            if (old != null)
            {
                old.Quit();
            }
            main = new Looper(System.Threading.Thread.CurrentThread);
        }

        public void Quit()
        {
            lock (gate)
            {
                quit = true;
                queue.Clear();
                Monitor.PulseAll(gate);
            }
        }

        internal bool IsCurrentThread => Thread == System.Threading.Thread.CurrentThread;

        internal bool Enqueue(Handler owner, Action action, long delayMillis, object token)
        {
            lock (gate)
            {
                if (quit)
                {
                    return false;
                }
                // Due times count from this looper's own stopwatch, not from
                // SystemClock.UptimeMillis, which is the time base Android's message queue uses.
                var message = new Message(clock.ElapsedMilliseconds + Math.Max(0, delayMillis), sequence++, owner, action, token);
                int index = queue.Count;
                while (index > 0 && queue[index - 1].Due > message.Due)
                {
                    index--;
                }
                queue.Insert(index, message);
                Monitor.PulseAll(gate);
                return true;
            }
        }

        internal void Remove(Handler owner, object token)
        {
            lock (gate)
            {
                queue.RemoveAll(m => m.Owner == owner && (token == null || ReferenceEquals(m.Token, token)));
            }
        }

        Message TakeDue()
        {
            lock (gate)
            {
                if (queue.Count > 0 && queue[0].Due <= clock.ElapsedMilliseconds)
                {
                    var message = queue[0];
                    queue.RemoveAt(0);
                    return message;
                }
                return null;
            }
        }

        void RunDue()
        {
            Message message;
            // Messages run on whichever thread calls Pump or RunPending, with no check against
            // Thread, whereas Android runs them only on the looper's own thread.
            while ((message = TakeDue()) != null)
            {
                message.Action();
            }
        }

        void PumpFor(int milliseconds)
        {
            long deadline = clock.ElapsedMilliseconds + Math.Max(0, milliseconds);
            while (true)
            {
                RunDue();
                lock (gate)
                {
                    long now = clock.ElapsedMilliseconds;
                    if (now >= deadline)
                    {
                        return;
                    }
                    long wake = deadline;
                    if (queue.Count > 0)
                    {
                        wake = Math.Min(wake, queue[0].Due);
                    }
                    if (wake > now)
                    {
                        Monitor.Wait(gate, (int)(wake - now));
                    }
                }
            }
        }

        /// <summary>Stand-in only: runs due messages on the calling (UI) thread for that many real milliseconds.</summary>
        public static void Pump(int milliseconds)
        {
            main?.PumpFor(milliseconds);
        }

        /// <summary>Stand-in only: runs the messages that are due now.</summary>
        public static void RunPending()
        {
            main?.RunDue();
        }

        sealed class Message
        {
            public readonly long Due;
            public readonly long Sequence;
            public readonly Handler Owner;
            public readonly Action Action;
            public readonly object Token;

            public Message(long due, long sequence, Handler owner, Action action, object token)
            {
                Due = due;
                Sequence = sequence;
                Owner = owner;
                Action = action;
                Token = token;
            }
        }
    }
}
