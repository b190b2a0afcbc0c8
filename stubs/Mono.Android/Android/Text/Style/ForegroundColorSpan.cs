// Stand-in for Android's android.text.style.ForegroundColorSpan: colours the text it covers.
using Android.Graphics;

namespace Android.Text.Style
{
    public partial class ForegroundColorSpan : Java.Lang.Object
    {
        public ForegroundColorSpan(int color)
        {
            ForegroundColor = color;
        }

        public int ForegroundColor { get; }

        public override string ToString() => "color " + new Color(ForegroundColor);
    }
}
