// Stand-in for Android's android.view.animation.TranslateAnimation: moves a view from one offset to another.
namespace Android.Views.Animations
{
    public partial class TranslateAnimation : Animation
    {
        public TranslateAnimation(float fromXDelta, float toXDelta, float fromYDelta, float toYDelta)
        {
            FromXDelta = fromXDelta;
            ToXDelta = toXDelta;
            FromYDelta = fromYDelta;
            ToYDelta = toYDelta;
        }

        // stand-in only: the offsets it was made with
        public float FromXDelta { get; }
        public float ToXDelta { get; }
        public float FromYDelta { get; }
        public float ToYDelta { get; }

        public override string ToString() => $"TranslateAnimation x {FromXDelta}->{ToXDelta} y {FromYDelta}->{ToYDelta} {Duration}ms";
    }
}
