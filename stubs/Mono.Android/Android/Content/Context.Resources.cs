// Stand-in for Android's android.content.Context resource access: the app's resources (Resources.App, loaded by the
// host) and strings by id.
namespace Android.Content
{
    public abstract partial class Context
    {
        // Until ui's Android.Content.Res.Resources is merged, reached by name.
        static object AppResources => typeof(Context).Assembly.GetType("Android.Content.Res.Resources")?.GetProperty("App")?.GetValue(null);

        public virtual string GetString(int resId)
        {
            var resources = AppResources ?? throw new System.InvalidOperationException("no app resources loaded");
            return (string)resources.GetType().GetMethod("GetString", new[] { typeof(int) }).Invoke(resources, new object[] { resId });
        }
    }
}
