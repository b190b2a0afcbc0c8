// Stand-in for Android's android.view.animation.AnimationSet: animations run together; it lasts until the last
// child (its StartOffset plus Duration) is done, unless a Duration is set on the set itself.
using System;
using System.Collections.Generic;

namespace Android.Views.Animations
{
    public partial class AnimationSet : Animation
    {
        readonly List<Animation> animations = new List<Animation>();
        long? duration;

        public AnimationSet(bool shareInterpolator)
        {
        }

        public IList<Animation> Animations => animations;

        public void AddAnimation(Animation a)
        {
            animations.Add(a);
        }

        public override long Duration
        {
            get
            {
                if (duration.HasValue)
                    return duration.Value;
                long longest = 0;
                foreach (var a in animations)
                    longest = Math.Max(longest, a.StartOffset + a.Duration);
                return longest;
            }
            set => duration = value;
        }

        public override string ToString() => $"AnimationSet of {animations.Count} {Duration}ms";
    }
}
