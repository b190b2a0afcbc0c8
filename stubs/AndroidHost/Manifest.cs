// Host side: what the host reads from the app's AndroidManifest.xml (package, application class, launcher activity).
using System.Linq;
using System.Xml.Linq;

namespace AndroidHost
{
    sealed class Manifest
    {
        static readonly XNamespace Android = "http://schemas.android.com/apk/res/android";

        public string Package { get; private set; }

        /// <summary>The application element's android:name, or null for the plain Application.</summary>
        public string ApplicationName { get; private set; }

        /// <summary>The android:name of the activity with the MAIN action and LAUNCHER category.</summary>
        public string LauncherActivity { get; private set; }

        public static Manifest Load(string path)
        {
            var root = XDocument.Load(path).Root;
            var manifest = new Manifest { Package = (string)root.Attribute("package") };
            var application = root.Element("application");
            manifest.ApplicationName = manifest.FullName((string)application?.Attribute(Android + "name"));
            foreach (var activity in application?.Elements("activity") ?? Enumerable.Empty<XElement>())
            {
                foreach (var filter in activity.Elements("intent-filter"))
                {
                    bool main = filter.Elements("action").Any(a => (string)a.Attribute(Android + "name") == "android.intent.action.MAIN");
                    bool launcher = filter.Elements("category").Any(c => (string)c.Attribute(Android + "name") == "android.intent.category.LAUNCHER");
                    if (main && launcher && manifest.LauncherActivity == null)
                    {
                        manifest.LauncherActivity = manifest.FullName((string)activity.Attribute(Android + "name"));
                    }
                }
            }
            return manifest;
        }

        // ".Foo" names a class in the manifest's package, as Android reads it.
        string FullName(string name) => name != null && name.StartsWith(".") ? Package + name : name;
    }
}
