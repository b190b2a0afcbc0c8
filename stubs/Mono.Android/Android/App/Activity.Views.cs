// Stand-in for the view part of Android's android.app.Activity: its content view, inflated from a layout id.
using Android.Views;

namespace Android.App
{
    public partial class Activity
    {
        /// <summary>Stand-in only: the activity's view tree (what the host lays out, draws and touches).</summary>
        public View ContentView { get; private set; }

        public LayoutInflater LayoutInflater => LayoutInflater.From(this);

        public virtual void SetContentView(int layoutResID)
        {
            SetContentView(LayoutInflater.Inflate(layoutResID, null));
        }

        public virtual void SetContentView(View view)
        {
            ContentView = view;
        }

        public View FindViewById(int id)
        {
            return ContentView?.FindViewById(id);
        }

        public T FindViewById<T>(int id) where T : View
        {
            return (T)FindViewById(id);
        }
    }
}
