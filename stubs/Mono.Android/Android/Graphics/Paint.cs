// Stand-in for Android's android.graphics.Paint: holds the colour and flags a draw call uses.
namespace Android.Graphics
{
    public partial class Paint : Java.Lang.Object
    {
        public Paint()
        {
        }

        public bool AntiAlias { get; set; }

        public Color Color { get; set; } = Color.Black;
    }
}
