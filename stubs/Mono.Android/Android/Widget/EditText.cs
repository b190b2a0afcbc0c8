// Stand-in for Android's android.widget.EditText: a TextView the user types into (the host's "type" command sets Text).
using Android.Content;

namespace Android.Widget
{
    public partial class EditText : TextView
    {
        public EditText(Context context) : base(context)
        {
        }
    }
}
