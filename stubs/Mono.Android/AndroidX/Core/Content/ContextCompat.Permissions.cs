// Stand-in for AndroidX's androidx.core.content.ContextCompat (permission part): checks a runtime permission.
namespace AndroidX.Core.Content
{
    public static partial class ContextCompat
    {
        public static Android.Content.PM.Permission CheckSelfPermission(Android.Content.Context context, string permission) => context.CheckSelfPermission(permission);
    }
}
