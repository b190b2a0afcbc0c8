// Stand-in for Android's android.widget.RelativeLayout: children placed at its top-left corner, as in a FrameLayout.
using Android.Content;
using Android.Views;

namespace Android.Widget
{
    public partial class RelativeLayout : ViewGroup
    {
        public RelativeLayout(Context context) : base(context)
        {
        }
    }
}
