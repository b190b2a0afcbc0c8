// Stand-in for Android's android.graphics.drawables.VectorDrawable: what a <vector> resource inflates to; its size comes from the XML.
namespace Android.Graphics.Drawables
{
    public partial class VectorDrawable : Drawable
    {
        readonly int width;
        readonly int height;

        public VectorDrawable()
        {
            width = -1;
            height = -1;
        }

        internal VectorDrawable(int width, int height)
        {
            this.width = width;
            this.height = height;
        }

        internal override Drawable NewInstance() => new VectorDrawable(width, height);

        public override int IntrinsicWidth => width;

        public override int IntrinsicHeight => height;
    }
}
