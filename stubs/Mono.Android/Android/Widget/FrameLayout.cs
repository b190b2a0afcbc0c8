// Stand-in for Android's android.widget.FrameLayout: children stacked at its top-left corner.
using Android.Content;
using Android.Views;

namespace Android.Widget
{
    public partial class FrameLayout : ViewGroup
    {
        public FrameLayout(Context context) : base(context)
        {
        }
    }
}
