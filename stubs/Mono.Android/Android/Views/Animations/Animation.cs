// Stand-in for Android's android.view.animation.Animation: a view animation with Duration and StartOffset; it runs on
// real time from StartAnimation, and AnimationEnd fires on the UI thread (through a Handler) when it is over.
using System;
using Android.OS;

namespace Android.Views.Animations
{
    public abstract partial class Animation : Java.Lang.Object
    {
        protected Animation()
        {
        }

        public virtual long Duration { get; set; }

        public long StartOffset { get; set; }

        public bool FillAfter { get; set; }

        /// <summary>Stand-in only: true from StartAnimation until the end has been dispatched.</summary>
        public bool IsRunning { get; private set; }

        public event EventHandler<AnimationEndEventArgs> AnimationEnd;

        /// <summary>Stand-in only: how long the animation runs from its start, offset included.</summary>
        internal virtual long TotalTime => StartOffset + Duration;

        internal void Start(View view)
        {
            IsRunning = true;
            new Handler(Looper.MainLooper).PostDelayed(() =>
            {
                // an animation the view has dropped for another one never ends, as on Android
                if (view.Animation != this)
                    return;
                IsRunning = false;
                AnimationEnd?.Invoke(this, new AnimationEndEventArgs(this));
                view.OnViewAnimationEnd(this);
            }, TotalTime);
        }

        public partial class AnimationEndEventArgs : EventArgs
        {
            public AnimationEndEventArgs(Animation animation)
            {
                Animation = animation;
            }

            public Animation Animation { get; }
        }
    }
}
