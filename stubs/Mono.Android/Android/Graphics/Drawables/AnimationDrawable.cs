// Stand-in for Android's android.graphics.drawables.AnimationDrawable: a frame list; the shown frame follows real time since Start.
using System.Collections.Generic;
using System.Diagnostics;

namespace Android.Graphics.Drawables
{
    public partial class AnimationDrawable : Drawable
    {
        List<(Drawable Frame, int Duration)> frames = new List<(Drawable, int)>();
        Stopwatch running;
        int stoppedFrame;

        public AnimationDrawable()
        {
        }

        public bool OneShot { get; set; }

        public bool IsRunning => running != null && !(OneShot && running.ElapsedMilliseconds >= TotalDuration);

        int TotalDuration
        {
            get
            {
                var total = 0;
                foreach (var frame in frames)
                    total += frame.Duration;
                return total;
            }
        }

        /// <summary>The frame shown now: the one real time since Start has reached (looping unless OneShot).</summary>
        public Drawable Current => frames.Count == 0 ? null : frames[CurrentIndex].Frame;

        /// <summary>
        /// The frame is worked out from elapsed time on each read, while Android advances frames
        /// through scheduled callbacks. With frames of 100 and 200 ms and 450 ms elapsed, looping
        /// leaves 150, which is past frame 0, so the index is 1.
        /// </summary>
        int CurrentIndex
        {
            get
            {
                if (running == null || frames.Count == 0)
                    return stoppedFrame;
                var total = TotalDuration;
                if (total <= 0)
                    return 0;
                var elapsed = running.ElapsedMilliseconds;
                if (OneShot && elapsed >= total)
                    return frames.Count - 1;
                elapsed %= total;
                for (int i = 0; i < frames.Count; i++)
                {
                    if (elapsed < frames[i].Duration)
                        return i;
                    elapsed -= frames[i].Duration;
                }
                return frames.Count - 1;
            }
        }

        public void AddFrame(Drawable frame, int duration)
        {
            frames.Add((frame, duration));
        }

        public void Start()
        {
            if (running == null)
                running = Stopwatch.StartNew();
        }

        public void Stop()
        {
            if (running != null)
                stoppedFrame = CurrentIndex;
            running = null;
        }

        public override void Draw(Canvas canvas)
        {
            Current?.Draw(canvas);
        }

        internal override Drawable NewInstance()
        {
            return new AnimationDrawable { OneShot = OneShot, frames = new List<(Drawable, int)>(frames) };
        }

        public override string Describe()
        {
            var name = ResourceName ?? "animation";
            var frame = Current;
            return name + (IsRunning ? " running" : " stopped") + (frame == null ? "" : $" frame {CurrentIndex + 1}/{frames.Count}: {frame.Describe()}");
        }
    }
}
