// Stand-in for Android's android.widget.ImageView: shows one drawable; wrap_content takes the drawable's intrinsic size.
using System;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Views;

namespace Android.Widget
{
    public partial class ImageView : View
    {
        public ImageView(Context context) : base(context)
        {
        }

        public Drawable Drawable { get; private set; }

        public void SetImageDrawable(Drawable drawable)
        {
            Drawable = drawable;
        }

        internal override void ApplyAttributes(ViewAttributes a)
        {
            base.ApplyAttributes(a);
            Drawable = a.Drawable("src");
        }

        internal override (int Width, int Height) MeasureContent(int maxWidth, int maxHeight)
        {
            if (Drawable == null)
                return (0, 0);
            return (Math.Min(maxWidth, Math.Max(0, Drawable.IntrinsicWidth)), Math.Min(maxHeight, Math.Max(0, Drawable.IntrinsicHeight)));
        }

        internal override string DescribeContent()
        {
            return Drawable == null ? "" : " image=" + Drawable.Describe();
        }
    }
}
