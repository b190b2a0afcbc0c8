// Stand-in for Android's android.graphics.drawables.ColorDrawable: a plain colour (from "@color/..." or "#..." backgrounds).
namespace Android.Graphics.Drawables
{
    public partial class ColorDrawable : Drawable
    {
        public ColorDrawable(Color color)
        {
            Color = color;
        }

        public Color Color { get; set; }

        internal override Drawable NewInstance() => new ColorDrawable(Color);

        public override string Describe() => (ResourceName != null ? ResourceName + " " : "") + "color " + Color;
    }
}
