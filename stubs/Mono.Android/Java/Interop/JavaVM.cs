// Stand-in for the Java VM behind JNI: a handle table over in-process objects (strings, arrays, boxed
// primitives, Java-side stand-in objects, managed peers), Java classes found by JNI name, and method/field
// calls resolved by Java class name, member name and JNI signature.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Runtime;

namespace Java.Interop
{
    /// <summary>A java.lang.Class object on the Java side: its JNI name and the C# stand-in type, if any.</summary>
    public sealed partial class JavaClassObject
    {
        internal JavaClassObject(string name, Type standIn)
        {
            Name = name;
            StandIn = standIn;
        }

        public string Name { get; }

        public Type StandIn { get; }

        /// <summary>
        /// Gives only the dotted name, unlike java.lang.Class.toString, which puts "class " or
        /// "interface " in front of it.
        /// </summary>
        public override string ToString() => Name.Replace('/', '.');
    }

    /// <summary>A Java-side object made by JNIEnv.StartCreateInstance for a managed callable wrapper until its managed peer binds to it.</summary>
    sealed class PendingAcw
    {
        public string ClassName;
    }

    /// <summary>A Java exception raised on the Java side (by a stand-in or the VM), e.g. java/lang/IllegalArgumentException.</summary>
    public partial class JavaException : System.Exception
    {
        public JavaException(string javaClassName, string message) : base(message)
        {
            JavaClassName = javaClassName;
        }

        public string JavaClassName { get; }
    }

    public static partial class JavaVM
    {
        sealed class Entry
        {
            public object Target;
            public int Refs;
            public IJavaObject Peer;
        }

        static readonly object gate = new object();
        static readonly Dictionary<IntPtr, Entry> handles = new Dictionary<IntPtr, Entry>();
        static readonly Dictionary<object, IntPtr> byTarget = new Dictionary<object, IntPtr>(ReferenceEqualityComparer.Instance);
        static long nextHandle = 0x1000;

        /// <summary>The value passed as the JNIEnv* argument of native callbacks.</summary>
        public static readonly IntPtr EnvHandle = new IntPtr(0x7E);

        // ---------------------------------------------------------------- handle table

        /// <summary>Adds a reference to a Java object and returns its handle (Zero for null).</summary>
        public static IntPtr NewRef(object target)
        {
            if (target == null)
                return IntPtr.Zero;
            lock (gate)
            {
                // An object keeps one handle while it has references, so taking another reference
                // to it returns the same value and only raises Refs, whereas JNI's NewLocalRef and
                // NewGlobalRef can hand out separate handles for one object, to be compared with
                // IsSameObject.
                if (!byTarget.TryGetValue(target, out var h))
                {
                    h = new IntPtr(nextHandle);
                    nextHandle += 8;
                    handles[h] = new Entry { Target = target };
                    byTarget[target] = h;
                }
                handles[h].Refs++;
                return h;
            }
        }

        /// <summary>Adds a reference to the object behind a handle; returns the same handle.</summary>
        public static IntPtr AddRef(IntPtr handle)
        {
            if (handle == IntPtr.Zero)
                return handle;
            lock (gate)
            {
                GetEntry(handle).Refs++;
                return handle;
            }
        }

        /// <summary>Drops a reference; the handle goes away with its last reference unless a managed peer holds it.</summary>
        public static void DeleteRef(IntPtr handle)
        {
            if (handle == IntPtr.Zero)
                return;
            lock (gate)
            {
                if (!handles.TryGetValue(handle, out var e))
                    return;
                if (e.Refs > 0)
                    e.Refs--;
                if (e.Refs == 0 && e.Peer == null)
                {
                    handles.Remove(handle);
                    byTarget.Remove(e.Target);
                }
            }
        }

        static Entry GetEntry(IntPtr handle)
        {
            if (!handles.TryGetValue(handle, out var e))
                throw new ArgumentException($"JNI: 0x{handle.ToInt64():x} is not a valid reference.");
            return e;
        }

        /// <summary>The Java object behind a handle (null for Zero).</summary>
        public static object Resolve(IntPtr handle)
        {
            if (handle == IntPtr.Zero)
                return null;
            lock (gate)
                return GetEntry(handle).Target;
        }

        /// <summary>The managed peer bound to a Java object, or null.</summary>
        public static IJavaObject PeerOf(object javaObject)
        {
            if (javaObject == null)
                return null;
            if (javaObject is IJavaObject self)
                return self;
            lock (gate)
                return byTarget.TryGetValue(javaObject, out var h) ? handles[h].Peer : null;
        }

        internal static IJavaObject PeerOfHandle(IntPtr handle)
        {
            lock (gate)
                return handles.TryGetValue(handle, out var e) ? e.Peer : null;
        }

        /// <summary>Binds a managed peer to the Java object behind a handle (one peer per Java object).</summary>
        internal static void BindPeer(IntPtr handle, IJavaObject peer, JniHandleOwnership transfer)
        {
            lock (gate)
            {
                var e = GetEntry(handle);
                if (e.Target is PendingAcw)
                {
                    // a callable wrapper made by JNIEnv.StartCreateInstance: the managed object is its Java object
                    byTarget.Remove(e.Target);
                    e.Target = peer;
                    byTarget[peer] = handle;
                }
                if (e.Peer == null)
                    e.Peer = peer;
                if (transfer == JniHandleOwnership.DoNotTransfer)
                    e.Refs++;
            }
        }

        /// <summary>Gives a managed object made on the managed side its own Java object (a callable wrapper).</summary>
        internal static IntPtr RegisterAcw(IJavaObject peer)
        {
            var h = NewRef(peer);
            lock (gate)
                handles[h].Peer = peer;
            return h;
        }

        internal static void UnbindPeer(IntPtr handle, IJavaObject peer)
        {
            lock (gate)
            {
                if (!handles.TryGetValue(handle, out var e) || !ReferenceEquals(e.Peer, peer))
                    return;
                e.Peer = null;
                if (e.Refs > 0)
                    e.Refs--;
                if (e.Refs == 0)
                {
                    handles.Remove(handle);
                    byTarget.Remove(e.Target);
                }
            }
        }

        // ---------------------------------------------------------------- classes

        static readonly Dictionary<string, JavaClassObject> classes = new Dictionary<string, JavaClassObject>();
        static Dictionary<string, Type> standIns;
        static Dictionary<string, List<Type>> registered;
        static readonly HashSet<string> builtinClasses = new HashSet<string>
        {
            "java/lang/Object", "java/lang/String", "java/lang/Boolean", "java/lang/Integer", "java/lang/Long",
            "java/lang/Float", "java/lang/Double", "java/lang/Class", "java/lang/CharSequence", "java/lang/Number",
        };

        static JavaVM()
        {
            AppDomain.CurrentDomain.AssemblyLoad += (s, e) =>
            {
                lock (gate)
                {
                    standIns = null;
                    registered = null;
                }
            };
        }

        static void EnsureIndex()
        {
            lock (gate)
            {
                if (standIns != null)
                    return;
                var si = new Dictionary<string, Type>();
                var reg = new Dictionary<string, List<Type>>();
                var assemblies = AppDomain.CurrentDomain.GetAssemblies().ToList();
                // a binding names its Java side with [assembly: JavaLibrary("...")]; load those
                foreach (var a in assemblies.ToArray())
                {
                    foreach (var lib in SafeAttributes<JavaLibraryAttribute>(a))
                    {
                        if (assemblies.Any(x => x.GetName().Name == lib.AssemblyName))
                            continue;
                        try
                        {
                            assemblies.Add(Assembly.Load(new AssemblyName(lib.AssemblyName)));
                        }
                        catch (System.IO.IOException)
                        {
                        }
                    }
                }
                foreach (var a in assemblies)
                {
                    if (a.IsDynamic)
                        continue;
                    Type[] types;
                    try
                    {
                        types = a.GetTypes();
                    }
                    catch (ReflectionTypeLoadException ex)
                    {
                        types = ex.Types.Where(t => t != null).ToArray();
                    }
                    foreach (var t in types)
                    {
                        var jc = t.GetCustomAttribute<JavaClassAttribute>(false);
                        if (jc != null)
                            si[jc.Name] = t;
                        var ra = t.GetCustomAttribute<RegisterAttribute>(false);
                        if (ra != null)
                        {
                            if (!reg.TryGetValue(ra.Name, out var list))
                                reg[ra.Name] = list = new List<Type>();
                            list.Add(t);
                        }
                    }
                }
                standIns = si;
                registered = reg;
            }
        }

        static IEnumerable<T> SafeAttributes<T>(Assembly a) where T : Attribute
        {
            try
            {
                return a.GetCustomAttributes<T>().ToArray();
            }
            catch (System.Exception)
            {
                return Array.Empty<T>();
            }
        }

        /// <summary>The stand-in C# type for a Java class name, or null.</summary>
        public static Type StandInType(string className)
        {
            EnsureIndex();
            lock (gate)
                return standIns.TryGetValue(className, out var t) ? t : null;
        }

        /// <summary>The managed types that [Register] a Java name (bound types, invokers, callable wrappers).</summary>
        internal static IReadOnlyList<Type> RegisteredTypes(string className)
        {
            EnsureIndex();
            lock (gate)
                return registered.TryGetValue(className, out var l) ? l.ToArray() : Array.Empty<Type>();
        }

        /// <summary>java.lang.Class for a JNI name; a name no Java side nor managed type knows is NoClassDefFoundError.</summary>
        public static JavaClassObject FindClass(string name)
        {
            if (name == null)
                throw new ArgumentNullException(nameof(name));
            // Dotted names are accepted by turning '.' into '/', unlike JNI's FindClass, which
            // takes only slash-separated names and fails on a name such as "java.lang.String".
            name = name.Replace('.', '/');
            lock (gate)
            {
                if (classes.TryGetValue(name, out var c))
                    return c;
            }
            var standIn = StandInType(name);
            if (standIn == null && !builtinClasses.Contains(name) && !name.StartsWith("[") && RegisteredTypes(name).Count == 0 && ManagedTypeForAcwName(name) == null)
                throw new JavaException("java/lang/NoClassDefFoundError", name);
            lock (gate)
            {
                if (!classes.TryGetValue(name, out var c))
                    classes[name] = c = new JavaClassObject(name, standIn);
                return c;
            }
        }

        static Type ManagedTypeForAcwName(string name)
        {
            foreach (var a in AppDomain.CurrentDomain.GetAssemblies())
            {
                if (a.IsDynamic)
                    continue;
                Type[] types;
                try
                {
                    types = a.GetTypes();
                }
                catch (ReflectionTypeLoadException ex)
                {
                    types = ex.Types.Where(t => t != null).ToArray();
                }
                foreach (var t in types)
                {
                    if (typeof(IJavaObject).IsAssignableFrom(t) && !t.IsInterface && ManagedJavaName(t) == name)
                        return t;
                }
            }
            return null;
        }

        /// <summary>The Java name of a managed type: its [Register] name, else its callable wrapper's name (Class.FromType).</summary>
        public static string ManagedJavaName(Type t)
        {
            var ra = t.GetCustomAttribute<RegisterAttribute>(false);
            if (ra != null)
                return ra.Name;
            return Java.Lang.Class.FromType(t).Name.Replace('.', '/');
        }

        static bool IsBoundType(Type t)
        {
            var ra = t.GetCustomAttribute<RegisterAttribute>(false);
            return ra != null && ra.DoNotGenerateAcw;
        }

        /// <summary>The JNI class name of a Java object.</summary>
        public static string ClassNameOf(object o)
        {
            switch (o)
            {
                case null: return null;
                case string _: return "java/lang/String";
                case bool _: return "java/lang/Boolean";
                case int _: return "java/lang/Integer";
                case long _: return "java/lang/Long";
                case float _: return "java/lang/Float";
                case double _: return "java/lang/Double";
                case JavaClassObject _: return "java/lang/Class";
                case PendingAcw p: return p.ClassName;
                case Array a: return "[" + Descriptor(a.GetType().GetElementType());
                case IJavaObject j: return ManagedJavaName(j.GetType());
                case System.Collections.IDictionary _: return "java/util/HashMap";
                case HashSet<object> _: return "java/util/HashSet";
                case List<object> _: return "java/util/ArrayList";
            }
            for (var t = o.GetType(); t != null; t = t.BaseType)
            {
                var jc = t.GetCustomAttribute<JavaClassAttribute>(false);
                if (jc != null)
                    return jc.Name;
            }
            return "java/lang/Object";
        }

        /// <summary>Every Java class and interface name the object is an instance of, most derived first.</summary>
        public static IEnumerable<string> ClassChain(object o)
        {
            var seen = new List<string>();
            void Add(string n)
            {
                if (n != null && !seen.Contains(n))
                    seen.Add(n);
            }
            Add(ClassNameOf(o));
            if (o is IJavaObject)
            {
                for (var t = o.GetType(); t != null; t = t.BaseType)
                    Add(t.GetCustomAttribute<RegisterAttribute>(false)?.Name);
                foreach (var i in o.GetType().GetInterfaces())
                    Add(i.GetCustomAttribute<RegisterAttribute>(false)?.Name);
            }
            else if (o != null)
            {
                for (var t = o.GetType(); t != null; t = t.BaseType)
                    Add(t.GetCustomAttribute<JavaClassAttribute>(false)?.Name);
                foreach (var i in o.GetType().GetInterfaces())
                    Add(i.GetCustomAttribute<JavaClassAttribute>(false)?.Name);
                if (o is string)
                    Add("java/lang/CharSequence");
                if (o is System.Collections.IDictionary)
                    Add("java/util/Map");
                if (o is HashSet<object>)
                    Add("java/util/Set");
                if (o is List<object>)
                    Add("java/util/List");
                if (o is HashSet<object> || o is List<object>)
                    Add("java/util/Collection");
                if (o is int || o is long || o is float || o is double)
                    Add("java/lang/Number");
            }
            Add("java/lang/Object");
            return seen;
        }

        public static bool IsInstanceOf(object o, string className)
        {
            if (o == null)
                return false;
            className = className.Replace('.', '/');
            if (ClassChain(o).Contains(className))
                return true;
            var standIn = StandInType(className);
            return standIn != null && !(o is IJavaObject) && standIn.IsInstanceOfType(o);
        }

        // ---------------------------------------------------------------- signatures

        /// <summary>The parameter descriptors and the return descriptor of a JNI method signature.</summary>
        public static (string[] Parameters, string Return) ParseSignature(string sig)
        {
            var ps = new List<string>();
            int i = sig.IndexOf('(') + 1;
            while (sig[i] != ')')
            {
                int start = i;
                while (sig[i] == '[')
                    i++;
                if (sig[i] == 'L')
                    i = sig.IndexOf(';', i);
                i++;
                ps.Add(sig.Substring(start, i - start));
            }
            return (ps.ToArray(), sig.Substring(i + 1));
        }

        static string Descriptor(Type t)
        {
            if (t == typeof(bool)) return "Z";
            if (t == typeof(sbyte) || t == typeof(byte)) return "B";
            if (t == typeof(char)) return "C";
            if (t == typeof(short)) return "S";
            if (t == typeof(int)) return "I";
            if (t == typeof(long)) return "J";
            if (t == typeof(float)) return "F";
            if (t == typeof(double)) return "D";
            if (t == typeof(void)) return "V";
            if (t == typeof(string)) return "Ljava/lang/String;";
            if (t.IsArray) return "[" + Descriptor(t.GetElementType());
            var jc = t.GetCustomAttribute<JavaClassAttribute>(false);
            if (jc != null) return "L" + jc.Name + ";";
            var ra = t.GetCustomAttribute<RegisterAttribute>(false);
            if (ra != null) return "L" + ra.Name + ";";
            return "Ljava/lang/Object;";
        }

        internal static (string Name, string Signature) SplitMember(string encodedMember)
        {
            int dot = encodedMember.IndexOf('.');
            return (encodedMember.Substring(0, dot), encodedMember.Substring(dot + 1));
        }

        // ---------------------------------------------------------------- Java-side calls

        /// <summary>
        /// A virtual Java call made on the Java side (e.g. a stand-in calling the listener it was handed):
        /// a managed peer's method that [Register]s the name and signature, else the stand-in's method.
        /// </summary>
        public static object Call(object target, string name, string signature, params object[] args)
        {
            if (target == null)
                throw new JavaException("java/lang/NullPointerException", $"{name}{signature} on a null object");
            var peer = PeerOf(target);
            if (peer != null && (target is IJavaObject || OverriddenInManaged(peer.GetType(), name, signature)))
                return CallManaged(peer, name, signature, args ?? Array.Empty<object>());
            return CallJava(target, null, name, signature, args ?? Array.Empty<object>());
        }

        /// <summary>Creates a Java object of a class through its constructor of that signature.</summary>
        public static object NewObject(string className, string signature, params object[] args)
        {
            var cls = FindClass(className);
            var t = cls.StandIn ?? throw new JavaException("java/lang/InstantiationException", cls.Name);
            var (ps, _) = ParseSignature(signature);
            foreach (var ctor in t.GetConstructors(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance))
            {
                if (Matches(ctor.GetParameters(), ps))
                    return Invoke(ctor, null, ConvertForStandIn(ctor.GetParameters(), args));
            }
            throw new JavaException("java/lang/NoSuchMethodError", $"{cls.Name}.<init>{signature}");
        }

        /// <summary>Whether a managed subclass overrides the bound method of that Java name and signature.</summary>
        static bool OverriddenInManaged(Type peerType, string name, string signature)
        {
            var m = FindRegistered(peerType, name, signature);
            if (m == null)
                return false;
            if (m.DeclaringType.IsInterface)
                return true;
            var impl = peerType.GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)
                .FirstOrDefault(x => x.Name == m.Name && x.GetBaseDefinition() == m.GetBaseDefinition() && x.GetParameters().Length == m.GetParameters().Length);
            return impl != null && !IsBoundType(impl.DeclaringType);
        }

        /// <summary>Calls the Java-side implementation (stand-in or built-in) without dispatching to managed overrides.</summary>
        internal static object CallJava(object target, JavaClassObject cls, string name, string signature, object[] args)
        {
            if (target is IJavaObject || target is PendingAcw)
            {
                var builtin = CallObjectBuiltin(target, name, signature, args, out var handled);
                if (handled)
                    return builtin;
                return CallManaged(PeerOf(target) ?? throw new JavaException("java/lang/NoSuchMethodError", name), name, signature, args);
            }
            Type type = target?.GetType() ?? cls?.StandIn;
            if (target != null)
            {
                var r = CallBuiltin(target, name, signature, args, out var handled);
                if (handled)
                    return r;
            }
            if (type == null)
                throw new JavaException("java/lang/NoSuchMethodError", $"{cls?.Name}.{name}{signature}");
            var m = FindStandInMethod(cls?.StandIn != null && target != null && cls.StandIn.IsInstanceOfType(target) ? type : type, name, signature, target == null);
            if (m == null)
            {
                var r = CallObjectBuiltin(target, name, signature, args, out var handled);
                if (handled)
                    return r;
                throw new JavaException("java/lang/NoSuchMethodError", $"{ClassNameOf(target) ?? cls?.Name}.{name}{signature}");
            }
            return Invoke(m, target, ConvertForStandIn(m.GetParameters(), args));
        }

        static object Invoke(MethodBase m, object target, object[] args)
        {
            try
            {
                return m is ConstructorInfo c ? c.Invoke(args) : m.Invoke(target, args);
            }
            catch (TargetInvocationException ex) when (ex.InnerException != null)
            {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
                throw;
            }
        }

        static readonly Dictionary<(Type, string, string, bool), MethodInfo> methodCache = new Dictionary<(Type, string, string, bool), MethodInfo>();

        static MethodInfo FindStandInMethod(Type type, string name, string signature, bool isStatic)
        {
            var key = (type, name, signature, isStatic);
            lock (methodCache)
            {
                if (methodCache.TryGetValue(key, out var cached))
                    return cached;
            }
            var (ps, ret) = ParseSignature(signature);
            var flags = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.FlattenHierarchy | (isStatic ? BindingFlags.Static : BindingFlags.Instance);
            MethodInfo found = null;
            for (var t = type; t != null && found == null; t = t.BaseType)
                found = t.GetMethods(flags | BindingFlags.DeclaredOnly).FirstOrDefault(x => x.Name == name && Matches(x.GetParameters(), ps) && ReturnMatches(x.ReturnType, ret));
            if (found == null && !isStatic)
            {
                foreach (var i in type.GetInterfaces())
                {
                    found = i.GetMethods().FirstOrDefault(x => x.Name == name && Matches(x.GetParameters(), ps) && ReturnMatches(x.ReturnType, ret));
                    if (found != null)
                        break;
                }
            }
            lock (methodCache)
                methodCache[key] = found;
            return found;
        }

        static bool ReturnMatches(Type t, string d)
        {
            if (d == "V")
                return t == typeof(void);
            return t != typeof(void) && ParamMatches(t, d);
        }

        static bool Matches(ParameterInfo[] parameters, string[] descriptors)
        {
            if (parameters.Length != descriptors.Length)
                return false;
            for (int i = 0; i < parameters.Length; i++)
            {
                if (!ParamMatches(parameters[i].ParameterType, descriptors[i]))
                    return false;
            }
            return true;
        }

        static bool ParamMatches(Type p, string d)
        {
            switch (d[0])
            {
                case 'Z': return p == typeof(bool);
                case 'B': return p == typeof(sbyte) || p == typeof(byte);
                case 'C': return p == typeof(char);
                case 'S': return p == typeof(short);
                case 'I': return p == typeof(int);
                case 'J': return p == typeof(long);
                case 'F': return p == typeof(float);
                case 'D': return p == typeof(double);
                case '[': return p.IsArray || p == typeof(object) || p == typeof(Array);
            }
            if (p.IsPrimitive)
                return false;
            var cls = d.Substring(1, d.Length - 2);
            switch (cls)
            {
                case "java/lang/String":
                    return p == typeof(string) || p == typeof(object);
                case "java/lang/Boolean":
                    return p == typeof(bool?) || p == typeof(object);
                case "java/lang/Integer":
                    return p == typeof(int?) || p == typeof(object);
                case "java/lang/Long":
                    return p == typeof(long?) || p == typeof(object);
                case "java/lang/Float":
                    return p == typeof(float?) || p == typeof(object);
                case "java/lang/Double":
                    return p == typeof(double?) || p == typeof(object);
            }
            if (p == typeof(string) || p.IsArray || (Nullable.GetUnderlyingType(p) != null))
                return cls == "java/lang/Object" || cls == "java/lang/CharSequence" && p == typeof(string);
            var standIn = StandInType(cls);
            if (standIn != null && p.GetCustomAttribute<JavaClassAttribute>(false) != null)
                return p.IsAssignableFrom(standIn) || standIn.IsAssignableFrom(p);
            return true;
        }

        /// <summary>Fits Java values to a stand-in's parameter types (Java arrays of objects to typed arrays).</summary>
        static object[] ConvertForStandIn(ParameterInfo[] parameters, object[] args)
        {
            var r = new object[parameters.Length];
            for (int i = 0; i < parameters.Length; i++)
            {
                var v = i < args.Length ? args[i] : null;
                var pt = parameters[i].ParameterType;
                if (v is Array a && pt.IsArray && !pt.IsInstanceOfType(v))
                {
                    var typed = Array.CreateInstance(pt.GetElementType(), a.Length);
                    Array.Copy(a, typed, a.Length);
                    v = typed;
                }
                else if (v != null && pt.IsPrimitive && v.GetType() != pt)
                {
                    v = Convert.ChangeType(v, pt);
                }
                r[i] = v;
            }
            return r;
        }

        // built-in java.lang members of strings, boxed primitives and class objects
        static object CallBuiltin(object target, string name, string signature, object[] args, out bool handled)
        {
            handled = true;
            switch (target)
            {
                case string s:
                    if (name == "length") return s.Length;
                    if (name == "toString") return s;
                    if (name == "equals") return Equals(s, args[0]);
                    // Gives .NET's string hash, which can differ from one process to the next,
                    // unlike Java's String.hashCode, which is fixed by the characters alone
                    // (s[0]*31^(n-1) + ... + s[n-1]).
                    if (name == "hashCode") return s.GetHashCode();
                    break;
                case bool b:
                    if (name == "booleanValue") return b;
                    if (name == "toString") return b ? "true" : "false";
                    break;
                case int n:
                    if (name == "intValue") return n;
                    if (name == "longValue") return (long)n;
                    if (name == "toString") return n.ToString(System.Globalization.CultureInfo.InvariantCulture);
                    break;
                case long l:
                    if (name == "longValue") return l;
                    if (name == "intValue") return (int)l;
                    break;
                case float f:
                    if (name == "floatValue") return f;
                    break;
                case double dd:
                    if (name == "doubleValue") return dd;
                    break;
                case JavaClassObject c:
                    if (name == "getName") return c.Name.Replace('/', '.');
                    if (name == "getSimpleName")
                    {
                        var n2 = c.Name;
                        // For an array class such as "[Ljava/lang/String;" this gives the text
                        // after the last '/', "String;", while Java's getSimpleName gives
                        // "String[]".
                        return n2.Substring(n2.LastIndexOfAny(new[] { '/', '$' }) + 1);
                    }
                    break;
            }
            if (!(target is IJavaObject) && target != null && !target.GetType().IsPrimitive && !(target is string) && FindStandInMethod(target.GetType(), name, signature, false) != null)
            {
                handled = false;
                return null;
            }
            return CallObjectBuiltin(target, name, signature, args, out handled);
        }

        // java.lang.Object's own members
        static object CallObjectBuiltin(object target, string name, string signature, object[] args, out bool handled)
        {
            handled = true;
            switch (name + signature)
            {
                case "toString()Ljava/lang/String;":
                    return target is IJavaObject ? ClassNameOf(target).Replace('/', '.') + "@" + System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(target).ToString("x") : target.ToString();
                case "hashCode()I":
                    // A boxed bool hashes as .NET's 1 or 0, unlike Java's Boolean.hashCode, which
                    // gives 1231 for true and 1237 for false.
                    return target is string || target.GetType().IsPrimitive ? target.GetHashCode() : System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(target);
                case "equals(Ljava/lang/Object;)Z":
                    return target is string || target.GetType().IsPrimitive ? Equals(target, args[0]) : ReferenceEquals(target, args[0]);
                case "getClass()Ljava/lang/Class;":
                    return FindClass(ClassNameOf(target));
            }
            handled = false;
            return null;
        }

        // ---------------------------------------------------------------- calls reaching managed peers

        static readonly Dictionary<(Type, string, string), MethodInfo> registeredCache = new Dictionary<(Type, string, string), MethodInfo>();

        /// <summary>The managed method (or accessor) whose [Register] names this Java method, on the type, its bases or interfaces.</summary>
        internal static MethodInfo FindRegistered(Type type, string name, string signature)
        {
            var key = (type, name, signature);
            lock (registeredCache)
            {
                if (registeredCache.TryGetValue(key, out var cached))
                    return cached;
            }
            MethodInfo found = null;
            const BindingFlags flags = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly;
            for (var t = type; t != null && found == null; t = t.BaseType)
                found = t.GetMethods(flags).FirstOrDefault(m => IsRegisteredAs(m, name, signature));
            if (found == null)
            {
                foreach (var i in type.GetInterfaces())
                {
                    found = i.GetMethods().FirstOrDefault(m => IsRegisteredAs(m, name, signature));
                    if (found != null)
                        break;
                }
            }
            lock (registeredCache)
                registeredCache[key] = found;
            return found;
        }

        static bool IsRegisteredAs(MethodInfo m, string name, string signature)
        {
            var ra = m.GetCustomAttribute<RegisterAttribute>(false);
            return ra != null && ra.Name == name && ra.Signature == signature;
        }

        /// <summary>
        /// A Java call on a managed peer: through the connector's Get...Handler delegate when the connector's
        /// type is found (its assembly name is not looked at), else straight to the method by reflection.
        /// </summary>
        internal static object CallManaged(IJavaObject peer, string name, string signature, object[] args)
        {
            var m = FindRegistered(peer.GetType(), name, signature);
            if (m == null)
            {
                var r = CallObjectBuiltin(peer, name, signature, args, out var handled);
                if (handled)
                    return r;
                throw new JavaException("java/lang/AbstractMethodError", $"{ClassNameOf(peer)}.{name}{signature}");
            }
            var handler = FindHandler(m);
            var (ps, ret) = ParseSignature(signature);
            if (handler != null)
                return CallThroughHandler(handler, peer, ps, ret, args);
            return CallByReflection(peer, m, args);
        }

        static readonly Dictionary<MethodInfo, Delegate> handlers = new Dictionary<MethodInfo, Delegate>();

        static Delegate FindHandler(MethodInfo m)
        {
            lock (handlers)
            {
                if (handlers.TryGetValue(m, out var d))
                    return d;
            }
            Delegate result = null;
            var connector = m.GetCustomAttribute<RegisterAttribute>(false).Connector;
            if (!string.IsNullOrEmpty(connector))
            {
                var colon = connector.IndexOf(':');
                var handlerName = colon < 0 ? connector : connector.Substring(0, colon);
                Type holder = m.DeclaringType;
                if (colon >= 0)
                {
                    var typeName = connector.Substring(colon + 1);
                    var comma = typeName.IndexOf(',');
                    if (comma >= 0)
                        typeName = typeName.Substring(0, comma);
                    holder = FindTypeByName(typeName.Trim().Replace('/', '+'));
                }
                var getter = holder?.GetMethod(handlerName, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
                if (getter != null && typeof(Delegate).IsAssignableFrom(getter.ReturnType))
                    result = (Delegate)getter.Invoke(null, null);
            }
            lock (handlers)
                handlers[m] = result;
            return result;
        }

        static readonly Dictionary<string, Type> typesByName = new Dictionary<string, Type>();

        /// <summary>A type by its full name in any loaded assembly, whatever assembly a connector string names.</summary>
        internal static Type FindTypeByName(string fullName)
        {
            lock (typesByName)
            {
                if (typesByName.TryGetValue(fullName, out var t))
                    return t;
            }
            Type found = null;
            foreach (var a in AppDomain.CurrentDomain.GetAssemblies())
            {
                found = a.GetType(fullName, false);
                if (found != null)
                    break;
            }
            if (found != null)
            {
                lock (typesByName)
                    typesByName[fullName] = found;
            }
            return found;
        }

        static object CallThroughHandler(Delegate handler, IJavaObject peer, string[] ps, string ret, object[] args)
        {
            var invoke = handler.GetType().GetMethod("Invoke");
            var dps = invoke.GetParameters();
            var call = new object[dps.Length];
            var temps = new List<IntPtr>();
            call[0] = EnvHandle;
            call[1] = peer.Handle;
            try
            {
                for (int i = 0; i < ps.Length; i++)
                {
                    var v = i < args.Length ? args[i] : null;
                    var pt = dps[i + 2].ParameterType;
                    if (ps[i][0] == 'L' || ps[i][0] == '[')
                    {
                        var h = NewRef(v);
                        if (h != IntPtr.Zero)
                            temps.Add(h);
                        call[i + 2] = h;
                    }
                    else
                    {
                        call[i + 2] = Convert.ChangeType(v, pt);
                    }
                }
                object r;
                try
                {
                    r = handler.DynamicInvoke(call);
                }
                catch (TargetInvocationException ex) when (ex.InnerException != null)
                {
                    System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
                    throw;
                }
                if (ret[0] == 'L' || ret[0] == '[')
                {
                    var h = (IntPtr)r;
                    var o = Resolve(h);
                    DeleteRef(h);
                    return o;
                }
                return ret == "V" ? null : r;
            }
            finally
            {
                foreach (var h in temps)
                    DeleteRef(h);
            }
        }

        static object CallByReflection(IJavaObject peer, MethodInfo m, object[] args)
        {
            var target = m;
            if (m.DeclaringType.IsInterface)
            {
                var map = peer.GetType().GetInterfaceMap(m.DeclaringType);
                target = map.TargetMethods[Array.IndexOf(map.InterfaceMethods, m)];
            }
            var ps = target.GetParameters();
            var call = new object[ps.Length];
            for (int i = 0; i < ps.Length; i++)
                call[i] = ToManaged(i < args.Length ? args[i] : null, ps[i].ParameterType);
            var r = Invoke(target, peer, call);
            return ToJava(r);
        }

        // ---------------------------------------------------------------- Java values <-> managed values

        /// <summary>A Java value as a managed value of the given type (managed peers through GetObject).</summary>
        public static object ToManaged(object javaValue, Type type)
        {
            if (javaValue == null)
                return null;
            if (type == typeof(string))
                return javaValue as string ?? javaValue.ToString();
            if (type.IsPrimitive)
                return Convert.ChangeType(javaValue, type);
            if (type.IsArray && javaValue is Array)
            {
                var h = NewRef(javaValue);
                return JNIEnv.GetArray(h, JniHandleOwnership.TransferLocalRef, type.GetElementType());
            }
            if (typeof(IJavaObject).IsAssignableFrom(type) || type == typeof(object))
            {
                var h = NewRef(javaValue);
                return Java.Lang.Object.GetObject(h, JniHandleOwnership.TransferLocalRef, type == typeof(object) ? typeof(Java.Lang.Object) : type);
            }
            return javaValue;
        }

        /// <summary>A managed value as the Java value it stands for.</summary>
        public static object ToJava(object managed)
        {
            switch (managed)
            {
                case null: return null;
                case IJavaObject j: return Resolve(j.Handle);
                default: return managed;
            }
        }

        internal static unsafe object[] ReadArguments(string[] descriptors, JniArgumentValue* p)
        {
            var r = new object[descriptors.Length];
            for (int i = 0; i < descriptors.Length; i++)
            {
                if (p == null)
                    throw new ArgumentException("JNI: arguments missing for a method with parameters.");
                switch (descriptors[i][0])
                {
                    case 'Z': r[i] = p[i].z != 0; break;
                    case 'B': r[i] = p[i].b; break;
                    case 'C': r[i] = p[i].c; break;
                    case 'S': r[i] = p[i].s; break;
                    case 'I': r[i] = p[i].i; break;
                    case 'J': r[i] = p[i].j; break;
                    case 'F': r[i] = p[i].f; break;
                    case 'D': r[i] = p[i].d; break;
                    default: r[i] = Resolve(p[i].l); break;
                }
            }
            return r;
        }

        // ---------------------------------------------------------------- objects made from managed code

        /// <summary>
        /// Runs the Java constructor of the class for a managed `new`. A managed subclass of a bound class gets
        /// the bound class's Java object; its overrides are reached through Call.
        /// </summary>
        internal static object NewInstance(JavaClassObject cls, string signature, object[] args, Type declaringType)
        {
            if (cls.StandIn == null)
            {
                // a managed callable wrapper (e.g. an app class or an Implementor): its Java object is itself
                return new PendingAcw { ClassName = cls.Name };
            }
            return NewObject(cls.Name, signature, args);
        }

        // ---------------------------------------------------------------- fields

        internal static object GetField(object target, JavaClassObject cls, string name)
        {
            var (member, owner) = FindField(target?.GetType() ?? cls.StandIn, name, target == null);
            return member is FieldInfo f ? f.GetValue(owner == null ? null : target) : ((PropertyInfo)member).GetValue(target);
        }

        internal static void SetField(object target, JavaClassObject cls, string name, object value)
        {
            var (member, owner) = FindField(target?.GetType() ?? cls.StandIn, name, target == null);
            if (member is FieldInfo f)
            {
                if (value is Array a && f.FieldType.IsArray && !f.FieldType.IsInstanceOfType(a))
                {
                    var typed = Array.CreateInstance(f.FieldType.GetElementType(), a.Length);
                    Array.Copy(a, typed, a.Length);
                    value = typed;
                }
                f.SetValue(target, value);
            }
            else
                ((PropertyInfo)member).SetValue(target, value);
        }

        static (MemberInfo, object) FindField(Type t, string name, bool isStatic)
        {
            if (t == null)
                throw new JavaException("java/lang/NoSuchFieldError", name);
            var flags = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.FlattenHierarchy | (isStatic ? BindingFlags.Static : BindingFlags.Instance);
            for (var x = t; x != null; x = x.BaseType)
            {
                var f = x.GetField(name, flags);
                if (f != null)
                    return (f, isStatic ? null : t);
                var p = x.GetProperty(name, flags);
                if (p != null)
                    return (p, isStatic ? null : t);
            }
            throw new JavaException("java/lang/NoSuchFieldError", $"{t.Name}.{name}");
        }

        /// <summary>A Java exception from the Java side, thrown on the managed side as Java.Lang.Throwable.</summary>
        internal static System.Exception ToManagedException(JavaException ex)
        {
            return new Java.Lang.Exception(ex.JavaClassName.Replace('/', '.') + ": " + ex.Message);
        }
    }
}
