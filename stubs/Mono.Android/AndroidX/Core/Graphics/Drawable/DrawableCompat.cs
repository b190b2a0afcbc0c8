// Stand-in for AndroidX's androidx.core.graphics.drawable.DrawableCompat: wrapping and tinting a drawable.
namespace AndroidX.Core.Graphics.Drawable
{
    public partial class DrawableCompat : Java.Lang.Object
    {
        /// <summary>On API 23+ the drawable tints itself, so wrapping hands back the same drawable.</summary>
        public static global::Android.Graphics.Drawables.Drawable Wrap(global::Android.Graphics.Drawables.Drawable drawable)
        {
            return drawable;
        }

        public static void SetTint(global::Android.Graphics.Drawables.Drawable drawable, int tint)
        {
            drawable.SetTint(tint);
        }
    }
}
