// Stand-in for AndroidX's androidx.recyclerview.widget.LinearLayoutManager: a vertical list (rows top to bottom).
using Android.Content;

namespace AndroidX.RecyclerView.Widget
{
    public partial class LinearLayoutManager : RecyclerView.LayoutManager
    {
        public LinearLayoutManager(Context context)
        {
        }
    }
}
