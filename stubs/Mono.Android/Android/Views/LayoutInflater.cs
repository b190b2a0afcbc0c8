// Stand-in for Android's android.view.LayoutInflater: builds views from the app's layout XML. Framework tags
// (LinearLayout, TextView, ...) and full Java names (androidx.recyclerview.widget.RecyclerView, a bound class's
// [Register] name) are resolved to managed view types and built through their (Context) constructor.
using System;
using System.Collections.Concurrent;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.Content;
using Android.Content.Res;
using Android.Widget;

namespace Android.Views
{
    public partial class LayoutInflater : Java.Lang.Object
    {
        static readonly ConcurrentDictionary<string, Type> viewTypes = new ConcurrentDictionary<string, Type>();

        LayoutInflater(Context context)
        {
            Context = context;
        }

        public Context Context { get; }

        public static LayoutInflater From(Context context)
        {
            return new LayoutInflater(context);
        }

        public View Inflate(int resource, ViewGroup root)
        {
            return Inflate(resource, root, root != null);
        }

        /// <summary>Like Android: with a root the layout's root view gets layout params from it, and is added to it when attachToRoot (then the root is returned).</summary>
        public View Inflate(int resource, ViewGroup root, bool attachToRoot)
        {
            var resources = Resources.App;
            var view = Build(resources.GetLayout(resource), resources, root);
            if (root == null)
                view.LayoutParameters = null;
            if (root != null && attachToRoot)
            {
                root.AddView(view);
                return root;
            }
            return view;
        }

        View Build(XElement element, Resources resources, ViewGroup parent)
        {
            var type = ResolveViewType(element.Name.LocalName);
            var view = Construct(type);
            var attributes = new ViewAttributes(element, resources);

            var width = attributes.LayoutSize("layout_width");
            var height = attributes.LayoutSize("layout_height");
            var weight = float.Parse(attributes.Get("layout_weight") ?? "0", CultureInfo.InvariantCulture);
            view.LayoutParameters = parent != null ? parent.GenerateLayoutParams(width, height, weight) : new ViewGroup.LayoutParams(width, height);
            view.ApplyAttributes(attributes);

            if (view is ViewGroup group)
            {
                foreach (var childElement in element.Elements())
                    group.AddView(Build(childElement, resources, group));
            }
            return view;
        }

        View Construct(Type type)
        {
            foreach (var ctor in type.GetConstructors())
            {
                var parameters = ctor.GetParameters();
                if (parameters.Length == 1 && parameters[0].ParameterType.IsAssignableFrom(typeof(Context)))
                    return (View)ctor.Invoke(new object[] { Context });
                if (parameters.Length == 2 && parameters[0].ParameterType.IsAssignableFrom(typeof(Context)) && parameters[1].ParameterType.Name == "IAttributeSet")
                    return (View)ctor.Invoke(new object[] { Context, null });
            }
            throw new InvalidOperationException("No (Context) constructor on view class " + type.FullName);
        }

        /// <summary>
        /// A tag without a dot is a framework view (android.widget / android.view); a Java name is found as a managed type
        /// whose [Register] attribute names it, or as a stand-in type of that namespace and name. An unknown Java name
        /// (a class no loaded assembly binds yet) is a plain FrameLayout.
        /// </summary>
        static Type ResolveViewType(string tag)
        {
            return viewTypes.GetOrAdd(tag, name =>
            {
                var candidates = name.Contains('.') ? new[] { name } : new[] { "android.widget." + name, "android.view." + name };
                foreach (var javaName in candidates)
                {
                    var type = FindRegistered(javaName.Replace('.', '/')) ?? FindOwn(javaName);
                    if (type != null)
                        return type;
                }
                if (!name.Contains('.'))
                    throw new InvalidOperationException("Unknown view tag <" + name + ">");
                return typeof(FrameLayout);
            });
        }

        static Type FindRegistered(string jniName)
        {
            LoadReferencedBindings();
            foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                foreach (var type in LoadableTypes(assembly))
                {
                    if (!typeof(View).IsAssignableFrom(type) || type.IsAbstract)
                        continue;
                    foreach (var data in type.GetCustomAttributesData())
                    {
                        if (data.AttributeType.Name == "RegisterAttribute" && data.ConstructorArguments.Count > 0
                            && data.ConstructorArguments[0].Value as string == jniName)
                            return type;
                    }
                }
            }
            return null;
        }

        // a binding library the app references is loaded only when first used; load it so its views can be found
        static void LoadReferencedBindings()
        {
            var standIn = typeof(View).Assembly.GetName().Name;
            foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                var references = assembly.GetReferencedAssemblies();
                if (!references.Any(r => r.Name == standIn))
                    continue;
                foreach (var reference in references)
                {
                    try
                    {
                        Assembly.Load(reference);
                    }
                    catch (System.IO.IOException)
                    {
                    }
                }
            }
        }

        static Type FindOwn(string javaName)
        {
            foreach (var type in LoadableTypes(typeof(View).Assembly))
            {
                if (typeof(View).IsAssignableFrom(type) && !type.IsAbstract && !type.IsNested
                    && type.Namespace != null && (type.Namespace.ToLowerInvariant() + "." + type.Name) == javaName)
                    return type;
            }
            return null;
        }

        static Type[] LoadableTypes(Assembly assembly)
        {
            try
            {
                return assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException e)
            {
                return e.Types.Where(t => t != null).ToArray();
            }
        }
    }
}
