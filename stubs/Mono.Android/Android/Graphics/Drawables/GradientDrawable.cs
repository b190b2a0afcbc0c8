// Stand-in for Android's android.graphics.drawables.GradientDrawable: what a <shape> resource inflates to.
namespace Android.Graphics.Drawables
{
    public partial class GradientDrawable : Drawable
    {
        public GradientDrawable()
        {
        }

        internal override Drawable NewInstance() => new GradientDrawable();
    }
}
