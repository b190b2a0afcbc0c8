// Host side: reaches ui's stand-ins (Resources.Load, Screen.Frame/Describe, Activity.ContentView) by name, so the
// host builds whether or not ui's part is in the same tree yet.
using System;
using System.Reflection;

namespace AndroidHost
{
    static class UiBridge
    {
        static readonly Assembly Platform = typeof(Android.App.Activity).Assembly;

        static Type Find(string name) => Platform.GetType(name);

        public static void LoadResources(Assembly app, string resourcesDir)
        {
            var type = Find("Android.Content.Res.Resources");
            if (type == null)
            {
                return;
            }
            var resources = type.GetMethod("Load", new[] { typeof(Assembly), typeof(string) })?.Invoke(null, new object[] { app, resourcesDir });
            type.GetProperty("App")?.SetValue(null, resources);
        }

        public static object ContentView(Android.App.Activity activity) => activity?.GetType().GetProperty("ContentView")?.GetValue(activity);

        static object CallScreen(string method, object root)
        {
            if (root == null)
            {
                return null;
            }
            var screen = Find("Android.Views.Screen");
            try
            {
                return screen?.GetMethod(method)?.Invoke(null, new[] { root });
            }
            catch (TargetInvocationException e) when (e.InnerException != null)
            {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }

        public static void Frame(Android.App.Activity activity) => CallScreen("Frame", ContentView(activity));

        public static string Describe(Android.App.Activity activity) => CallScreen("Describe", ContentView(activity)) as string ?? "(no content view)";
    }
}
