// Stand-in for AndroidX's androidx.core.content.ContextCompat (resource part): colours and drawables by resource id.
using Android.Content;
using Android.Content.Res;
using Android.Graphics.Drawables;

namespace AndroidX.Core.Content
{
    public static partial class ContextCompat
    {
        public static int GetColor(Context context, int id)
        {
            return Resources.App.GetColor(id, null);
        }

        public static Drawable GetDrawable(Context context, int id)
        {
            return Resources.App.GetDrawable(id, null);
        }
    }
}
