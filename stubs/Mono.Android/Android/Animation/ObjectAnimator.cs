// Stand-in for Android's android.animation.ObjectAnimator (with its ValueAnimator/Animator bases): animates a property
// of a target; the stand-in sets the final value when the duration is over (at once for 0), on the UI thread.
using System;
using Android.OS;

namespace Android.Animation
{
    public abstract partial class Animator : Java.Lang.Object
    {
        public virtual long Duration { get; protected set; } = 300;

        public virtual void Start()
        {
        }
    }

    public partial class ValueAnimator : Animator
    {
        public ITimeInterpolator Interpolator { get; private set; }

        /// <summary>
        /// Null stays null here, where Android substitutes a linear interpolator.
        /// </summary>
        public virtual void SetInterpolator(ITimeInterpolator value)
        {
            Interpolator = value;
        }
    }

    public sealed partial class ObjectAnimator : ValueAnimator
    {
        Java.Lang.Object target;
        string propertyName;
        int[] intValues;

        public ObjectAnimator()
        {
        }

        public static ObjectAnimator OfInt(Java.Lang.Object target, string propertyName, params int[] values)
        {
            return new ObjectAnimator { target = target, propertyName = propertyName, intValues = values };
        }

        public ObjectAnimator SetDuration(long duration)
        {
            if (duration < 0)
                throw new ArgumentException("Animators cannot have negative duration: " + duration);
            Duration = duration;
            return this;
        }

        /// <summary>
        /// Android steps the property through interpolated values, while this stub only sets the
        /// last value, once, Duration ms later on the main looper.
        /// </summary>
        public override void Start()
        {
            if (Duration == 0)
                SetValue();
            else
                new Handler(Looper.MainLooper).PostDelayed(SetValue, Duration);
        }

        // "progress" is Java's setProgress, the C# property Progress
        void SetValue()
        {
            var name = char.ToUpperInvariant(propertyName[0]) + propertyName.Substring(1);
            var property = target.GetType().GetProperty(name);
            if (property == null || !property.CanWrite)
                throw new InvalidOperationException($"No settable property {name} on {target.GetType().Name} for ObjectAnimator \"{propertyName}\"");
            property.SetValue(target, intValues[intValues.Length - 1]);
        }
    }
}
