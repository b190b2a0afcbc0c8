// Stand-in for Android's android.os.Handler: posts actions to a Looper's queue (thread-safe).
using System;

namespace Android.OS
{
    public partial class Handler : Java.Lang.Object
    {
        readonly Looper looper;

        public Handler(Looper looper)
        {
            this.looper = looper ?? throw new ArgumentNullException(nameof(looper));
        }

        public Looper Looper => looper;

        public bool Post(Action action) => looper.Enqueue(this, action, 0, null);

        public bool PostDelayed(Action action, long delayMillis) => looper.Enqueue(this, action, delayMillis, null);

        /// <summary>A null token removes every pending action of this handler.</summary>
        public void RemoveCallbacksAndMessages(Java.Lang.Object token) => looper.Remove(this, (object)token);
    }
}
