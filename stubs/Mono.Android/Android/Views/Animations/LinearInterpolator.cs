// Stand-in for Android's android.view.animation.LinearInterpolator (and the Interpolator interface it implements).
namespace Android.Views.Animations
{
    public partial interface IInterpolator : Android.Animation.ITimeInterpolator
    {
    }

    public partial class LinearInterpolator : Java.Lang.Object, IInterpolator
    {
        public LinearInterpolator()
        {
        }

        public float GetInterpolation(float input) => input;
    }
}
