// Stand-in for Android.Runtime.JavaList<T> / JavaSet<T> / JavaDictionary<K,V>: conversions between managed
// collections and Java's java.util.ArrayList / HashSet / HashMap (held on the Java side as List<object>,
// HashSet<object> and Dictionary<object, object>).
using System;
using System.Collections;
using System.Collections.Generic;
using Java.Interop;

namespace Android.Runtime
{
    public partial class JavaList<T>
    {
        /// <summary>The Java list behind the handle, copied into a managed list of T.</summary>
        public static IList<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => (IList<T>)JavaCollections.FromHandle(handle, transfer, typeof(IList<T>));

        public static IntPtr ToLocalJniHandle(IList<T> items) => JavaVM.NewRef(JavaCollections.ToJava(items));
    }

    public partial class JavaSet<T>
    {
        public static ICollection<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => (ICollection<T>)JavaCollections.FromHandle(handle, transfer, typeof(ICollection<T>));

        public static IntPtr ToLocalJniHandle(ICollection<T> items) => JavaVM.NewRef(JavaCollections.ToJavaSet(items));
    }

    public partial class JavaDictionary<K, V>
    {
        public static IDictionary<K, V> FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => (IDictionary<K, V>)JavaCollections.FromHandle(handle, transfer, typeof(IDictionary<K, V>));

        public static IntPtr ToLocalJniHandle(IDictionary<K, V> dictionary) => JavaVM.NewRef(JavaCollections.ToJava(dictionary));
    }

    static partial class JavaCollections
    {
        /// <summary>
        /// The result is a managed copy (sets come back as a List), so later changes never reach
        /// the Java collection, unlike Xamarin.Android, whose FromJniHandle returns a wrapper over
        /// the live Java object.
        /// </summary>
        internal static object FromHandle(IntPtr handle, JniHandleOwnership transfer, Type type)
        {
            if (handle == IntPtr.Zero)
                return null;
            var java = JavaVM.Resolve(handle);
            if (transfer == JniHandleOwnership.TransferLocalRef || transfer == JniHandleOwnership.TransferGlobalRef)
                JavaVM.DeleteRef(handle);
            return ToManaged(java, type);
        }

        /// <summary>A Java collection as a managed IList/ICollection/IDictionary of the given type.</summary>
        internal static object ToManaged(object java, Type type)
        {
            if (java == null)
                return null;
            var def = type.IsGenericType ? type.GetGenericTypeDefinition() : null;
            var args = type.IsGenericType ? type.GetGenericArguments() : null;
            if (def == typeof(IDictionary<,>))
            {
                var result = (IDictionary)Activator.CreateInstance(typeof(Dictionary<,>).MakeGenericType(args));
                foreach (DictionaryEntry e in (IDictionary)java)
                    result[Element(e.Key, args[0])] = Element(e.Value, args[1]);
                return result;
            }
            if (def == typeof(IList<>) || def == typeof(ICollection<>))
            {
                var list = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(args));
                foreach (var e in (IEnumerable)java)
                    list.Add(Element(e, args[0]));
                return list;
            }
            return JavaVM.ToManaged(java, type);
        }

        static object Element(object java, Type type)
        {
            if (type.IsGenericType && (type.GetGenericTypeDefinition() == typeof(IDictionary<,>) || type.GetGenericTypeDefinition() == typeof(IList<>) || type.GetGenericTypeDefinition() == typeof(ICollection<>)))
                return ToManaged(java, type);
            return JavaVM.ToManaged(java, type);
        }

        /// <summary>A managed collection as a Java one (maps to HashMap, sets to HashSet, others to ArrayList).</summary>
        internal static object ToJava(object managed)
        {
            switch (managed)
            {
                case null:
                    return null;
                case string _:
                    return managed;
                case IJavaObject j:
                    return JavaVM.ToJava(j);
                case IDictionary d:
                {
                    var map = new Dictionary<object, object>();
                    foreach (DictionaryEntry e in d)
                        map[ToJava(e.Key)] = ToJava(e.Value);
                    return map;
                }
                case IEnumerable items when IsSet(managed):
                    return ToJavaSet(items);
                case IEnumerable items:
                {
                    var list = new List<object>();
                    foreach (var e in items)
                        list.Add(ToJava(e));
                    return list;
                }
                default:
                    return managed;
            }
        }

        internal static HashSet<object> ToJavaSet(IEnumerable items)
        {
            if (items == null)
                return null;
            var set = new HashSet<object>();
            foreach (var e in items)
                set.Add(ToJava(e));
            return set;
        }

        static bool IsSet(object o)
        {
            foreach (var i in o.GetType().GetInterfaces())
            {
                if (i.IsGenericType && i.GetGenericTypeDefinition() == typeof(ISet<>))
                    return true;
            }
            return false;
        }
    }
}
