// Stand-in for Android's android.app.Application: the app's process-wide Context.
namespace Android.App
{
    public partial class Application : Android.Content.ContextWrapper
    {
        static Application current;

        static Application()
        {
            AppProcess.Resetting += () => current = null;
        }

        public Application()
        {
        }

        /// <summary>The application context of the running process.</summary>
        public static Android.Content.Context Context => current;

        public virtual void OnCreate()
        {
        }

        /// <summary>Stand-in only: makes this the running process's Application and calls OnCreate.</summary>
        public void Attach()
        {
            current = this;
            OnCreate();
        }
    }
}
