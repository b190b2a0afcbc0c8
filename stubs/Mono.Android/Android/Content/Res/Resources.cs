// Stand-in for Android's android.content.res.Resources: the app's resources read from its Resources/ folder
// (values/*.xml, drawable/, anim/, layout/), with ids mapped to names through the app's Resource class.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;

namespace Android.Content.Res
{
    public partial class Resources : Java.Lang.Object
    {
        internal static readonly XNamespace AndroidNs = "http://schemas.android.com/apk/res/android";

        // Xamarin's nested Resource class names and the resource type (folder) each stands for
        static readonly Dictionary<string, string> typeOfClass = new Dictionary<string, string>
        {
            ["Animation"] = "anim",
            ["Animator"] = "animator",
            ["Attribute"] = "attr",
            ["Boolean"] = "bool",
            ["Color"] = "color",
            ["Dimension"] = "dimen",
            ["Drawable"] = "drawable",
            ["Id"] = "id",
            ["Integer"] = "integer",
            ["Layout"] = "layout",
            ["Mipmap"] = "mipmap",
            ["String"] = "string",
            ["Style"] = "style",
        };

        // framework ids written as "@android:id/..." in resource files
        static readonly Dictionary<string, int> frameworkIds = new Dictionary<string, int>
        {
            ["background"] = Android.Resource.Id.Background,
            ["progress"] = Android.Resource.Id.Progress,
            ["secondaryProgress"] = Android.Resource.Id.SecondaryProgress,
        };

        readonly string resourcesDir;
        readonly Dictionary<int, (string Type, string Name)> names = new Dictionary<int, (string, string)>();
        readonly Dictionary<(string Type, string Name), int> ids = new Dictionary<(string, string), int>();
        readonly Dictionary<(string Type, string Name), string> values = new Dictionary<(string, string), string>();

        Resources(string resourcesDir)
        {
            this.resourcesDir = resourcesDir;
        }

        /// <summary>Stand-in only: the app's resources (the host sets it; Context.Resources returns it).</summary>
        public static Resources App { get; set; }

        public DisplayMetrics DisplayMetrics { get; } = new DisplayMetrics();

        /// <summary>
        /// Stand-in only: reads the ids of the Resource class named by the assembly's ResourceDesigner attribute and the
        /// value files under resourcesDir/values.
        /// </summary>
        public static Resources Load(Assembly appAssembly, string resourcesDir)
        {
            var resources = new Resources(resourcesDir);
            var designer = appAssembly.GetCustomAttribute<ResourceDesignerAttribute>();
            var resourceClass = designer == null ? null : appAssembly.GetType(designer.FullName);
            if (resourceClass == null)
                throw new InvalidOperationException("No Resource class named by [assembly: ResourceDesigner] in " + appAssembly.GetName().Name);
            foreach (var nested in resourceClass.GetNestedTypes())
            {
                if (!typeOfClass.TryGetValue(nested.Name, out var type))
                    continue;
                foreach (var field in nested.GetFields(BindingFlags.Public | BindingFlags.Static))
                {
                    if (field.FieldType != typeof(int))
                        continue;
                    var id = (int)field.GetValue(null);
                    resources.names[id] = (type, field.Name);
                    resources.ids[(type, field.Name)] = id;
                }
            }
            // Only the plain values folder is read; Android also picks qualified folders such as
            // values-de by configuration.
            var valuesDir = Path.Combine(resourcesDir, "values");
            if (Directory.Exists(valuesDir))
            {
                foreach (var file in Directory.GetFiles(valuesDir, "*.xml").OrderBy(f => f, StringComparer.Ordinal))
                {
                    foreach (var element in XDocument.Load(file).Root.Elements())
                    {
                        var name = (string)element.Attribute("name");
                        if (name != null)
                            resources.values[(element.Name.LocalName, name)] = element.Value;
                    }
                }
            }
            return resources;
        }

        public string GetString(int id)
        {
            var text = ResolveValue(Value(id, "string"));
            return text.Replace("\\'", "'").Replace("\\\"", "\"").Replace("\\n", "\n");
        }

        public int GetColor(int id, Theme theme)
        {
            return Color.ParseColor(ResolveValue(Value(id, "color")).Trim());
        }

        public int GetDimensionPixelSize(int id)
        {
            var px = DimensionToPixels(ResolveValue(Value(id, "dimen")));
            // A negative dimension comes out as 1 here, while Android rounds it away from zero and
            // keeps the sign.
            return px == 0 ? 0 : Math.Max(1, (int)(px + 0.5f));
        }

        public Drawable GetDrawable(int id, Theme theme)
        {
            var (type, name) = Name(id);
            if (type == "color")
                return new ColorDrawable(new Color(GetColor(id, theme))) { ResourceName = name };
            // Only XML files are found, so a PNG drawable throws NotFoundException here, while
            // Android decodes it.
            var file = Path.Combine(resourcesDir, type, name + ".xml");
            if (!File.Exists(file))
                throw new NotFoundException($"Resource ID #0x{id:x} ({type}/{name}): no file {file}");
            var drawable = DrawableInflater.Inflate(XDocument.Load(file).Root, this);
            drawable.ResourceName = name;
            return drawable;
        }

        public string GetResourceEntryName(int id) => Name(id).Name;

        /// <summary>Stand-in only: the root element of a layout file, for LayoutInflater.</summary>
        internal XElement GetLayout(int id)
        {
            var (type, name) = Name(id);
            var file = Path.Combine(resourcesDir, type, name + ".xml");
            if (!File.Exists(file))
                throw new NotFoundException($"Resource ID #0x{id:x} ({type}/{name}): no file {file}");
            return XDocument.Load(file).Root;
        }

        /// <summary>Stand-in only: the id of a reference like "@+id/name", "@drawable/name" or "@android:id/progress" (-1 when not one).</summary>
        internal int ReferenceId(string reference)
        {
            if (reference == null || !reference.StartsWith("@"))
                return -1;
            var text = reference.TrimStart('@', '+');
            if (text.StartsWith("android:"))
            {
                var slash = text.IndexOf('/');
                return frameworkIds.TryGetValue(text.Substring(slash + 1), out var frameworkId) ? frameworkId : -1;
            }
            var parts = text.Split('/');
            if (parts.Length != 2 || !ids.TryGetValue((parts[0], parts[1]), out var id))
                throw new NotFoundException("Unknown resource reference " + reference);
            return id;
        }

        /// <summary>Stand-in only: a value that may be a "@type/name" reference, followed to its literal text.</summary>
        internal string ResolveValue(string value)
        {
            for (int depth = 0; value != null && value.StartsWith("@") && depth < 10; depth++)
                value = Value(ReferenceId(value), null);
            return value;
        }

        /// <summary>Stand-in only: "12dp", "14sp", "3px" or "@dimen/x" in pixels.</summary>
        internal float DimensionToPixels(string value)
        {
            value = ResolveValue(value)?.Trim();
            if (string.IsNullOrEmpty(value))
                return 0;
            float Number(int suffix) => float.Parse(value.Substring(0, value.Length - suffix), CultureInfo.InvariantCulture);
            if (value.EndsWith("dip"))
                return Number(3) * DisplayMetrics.Density;
            if (value.EndsWith("dp"))
                return Number(2) * DisplayMetrics.Density;
            if (value.EndsWith("sp"))
                return Number(2) * DisplayMetrics.ScaledDensity;
            if (value.EndsWith("px"))
                return Number(2);
            // pt, in and mm are not handled and make this parse throw, while Android converts
            // them.
            return float.Parse(value, CultureInfo.InvariantCulture);
        }

        /// <summary>Stand-in only: a drawable from a reference ("@drawable/x", "@color/x", "@anim/x") or a "#colour".</summary>
        internal Drawable DrawableFromValue(string value)
        {
            if (string.IsNullOrEmpty(value))
                return null;
            if (value.StartsWith("#"))
                return new ColorDrawable(Color.ParseColor(value));
            return GetDrawable(ReferenceId(value), null);
        }

        (string Type, string Name) Name(int id)
        {
            if (!names.TryGetValue(id, out var name))
                throw new NotFoundException($"Resource ID #0x{id:x}");
            return name;
        }

        string Value(int id, string expectedType)
        {
            var (type, name) = Name(id);
            if (expectedType != null && type != expectedType)
                throw new NotFoundException($"Resource ID #0x{id:x} is {type}/{name}, not a {expectedType}");
            if (!values.TryGetValue((type, name), out var value))
                throw new NotFoundException($"Resource ID #0x{id:x} ({type}/{name}) has no value");
            return value;
        }

        public partial class Theme : Java.Lang.Object
        {
        }

        public partial class NotFoundException : Exception
        {
            public NotFoundException(string message) : base(message)
            {
            }
        }
    }
}
