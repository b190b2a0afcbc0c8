// Stand-in for Android's android.animation.TimeInterpolator: maps elapsed fraction to animated fraction.
namespace Android.Animation
{
    public partial interface ITimeInterpolator : Android.Runtime.IJavaObject
    {
        float GetInterpolation(float input);
    }
}
