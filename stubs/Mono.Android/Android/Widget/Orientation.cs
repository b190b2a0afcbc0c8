// Stand-in for Android's LinearLayout orientation values (Xamarin's Android.Widget.Orientation).
namespace Android.Widget
{
    public enum Orientation
    {
        Horizontal = 0,
        Vertical = 1,
    }
}
