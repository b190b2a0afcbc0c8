// Stand-in for Android's android.graphics.drawables.ClipDrawable: shows the part of its drawable its level (0..10000) allows (a <clip>).
namespace Android.Graphics.Drawables
{
    public partial class ClipDrawable : Drawable
    {
        readonly Drawable drawable;

        internal ClipDrawable(Drawable drawable)
        {
            this.drawable = drawable;
        }

        public Drawable Drawable => drawable;

        public override void Draw(Canvas canvas)
        {
            canvas.Record($"clip {Level / 100}% of {Describe()}");
        }

        internal override Drawable NewInstance() => new ClipDrawable(drawable?.GetConstantState().NewDrawable());
    }
}
