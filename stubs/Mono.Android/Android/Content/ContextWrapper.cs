// Stand-in for Android's android.content.ContextWrapper: the base of Application, Activity and Service.
namespace Android.Content
{
    public partial class ContextWrapper : Context
    {
        public ContextWrapper()
        {
        }
    }
}
