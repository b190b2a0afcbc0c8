// Stand-in for java.lang.Class: a Java class named after its managed type the way Xamarin names it, or a
// Java class object handed over JNI.
using System;
using System.Reflection;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
    [Register("java/lang/Class", DoNotGenerateAcw = true)]
    public sealed partial class Class : Object
    {
        public Type Type { get; }

        Class(Type type) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            Type = type;
        }

        internal Class(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        public static Class FromType(Type type) => new Class(type);

        /// <summary>The Java name: the Name of a [Service]/[Activity]/[Register] attribute, else the lower-cased namespace and the type name.</summary>
        public string Name
        {
            get
            {
                if (Type == null)
                    return ((JavaClassObject)JavaVM.Resolve(Handle)).Name.Replace('/', '.');
                foreach (var attr in Type.GetCustomAttributes(false))
                {
                    var prop = attr.GetType().GetProperty("Name", BindingFlags.Public | BindingFlags.Instance);
                    if (prop?.PropertyType == typeof(string) && prop.GetValue(attr) is string name && !string.IsNullOrEmpty(name))
                        return name.Replace('/', '.');
                }
                var ns = Type.Namespace == null ? "" : Type.Namespace.ToLowerInvariant() + ".";
                return ns + Type.Name;
            }
        }

        public string SimpleName
        {
            get
            {
                var name = Name;
                var dot = name.LastIndexOfAny(new[] { '.', '$' });
                return dot < 0 ? name : name.Substring(dot + 1);
            }
        }
    }
}
