// Stand-in for Android's android.content.Context resource access: the app's resources (Resources.App, loaded by the
// host) and strings by id.
namespace Android.Content
{
    public abstract partial class Context
    {
        public virtual Android.Content.Res.Resources Resources => Android.Content.Res.Resources.App;

        public virtual string GetString(int resId)
        {
            return Resources.GetString(resId);
        }
    }
}
