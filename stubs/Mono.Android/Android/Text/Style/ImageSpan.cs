// Stand-in for Android's android.text.style.ImageSpan: shows a drawable in place of the text it covers.
using Android.Graphics.Drawables;

namespace Android.Text.Style
{
    public partial class ImageSpan : Java.Lang.Object
    {
        public ImageSpan(Drawable drawable) : this(drawable, SpanAlign.Bottom)
        {
        }

        public ImageSpan(Drawable drawable, SpanAlign verticalAlignment)
        {
            Drawable = drawable;
            VerticalAlignment = verticalAlignment;
        }

        public Drawable Drawable { get; }

        public SpanAlign VerticalAlignment { get; }

        /// <summary>Stand-in only: the image and the bounds it is drawn within.</summary>
        public override string ToString() => "image " + Drawable?.Describe() + " " + Drawable?.Bounds;
    }

    public enum SpanAlign
    {
        Bottom = 0,
        Baseline = 1,
    }
}
