// Stand-in for Android.Runtime.JNIEnv: the old-style JNI calls (strings, references, classes, method ids,
// Call*Method, arrays, callable-wrapper creation) over the JavaVM handle table and Java-side stand-ins.
using System;
using System.Collections.Generic;
using Java.Interop;

namespace Android.Runtime
{
    public static partial class JNIEnv
    {
        sealed class MethodId
        {
            public JavaClassObject Class;
            public string Name;
            public string Signature;
            public bool IsStatic;
        }

        static readonly object gate = new object();
        static readonly Dictionary<IntPtr, MethodId> methodIds = new Dictionary<IntPtr, MethodId>();
        static readonly Dictionary<(JavaClassObject, string, string, bool), IntPtr> methodIdsByKey = new Dictionary<(JavaClassObject, string, string, bool), IntPtr>();
        static long nextMethodId = 0x51000;

        public static IntPtr Handle => JavaVM.EnvHandle;

        // ------------------------------------------------------------ strings and references

        public static IntPtr NewString(string text) => JavaVM.NewRef(text);

        public static string GetString(IntPtr value, JniHandleOwnership transfer)
        {
            if (value == IntPtr.Zero)
                return null;
            var s = JavaVM.Resolve(value);
            if (transfer == JniHandleOwnership.TransferLocalRef || transfer == JniHandleOwnership.TransferGlobalRef)
                JavaVM.DeleteRef(value);
            return s as string ?? s?.ToString();
        }

        public static void DeleteLocalRef(IntPtr jobject) => JavaVM.DeleteRef(jobject);

        public static IntPtr NewGlobalRef(IntPtr jobject) => JavaVM.AddRef(jobject);

        public static void DeleteGlobalRef(IntPtr jobject) => JavaVM.DeleteRef(jobject);

        public static IntPtr ToLocalJniHandle(IJavaObject value)
        {
            if (value == null || value.Handle == IntPtr.Zero)
                return IntPtr.Zero;
            return JavaVM.AddRef(value.Handle);
        }

        // ------------------------------------------------------------ classes

        public static IntPtr FindClass(string classname) => JavaVM.NewRef(Guard(() => JavaVM.FindClass(classname)));

        public static IntPtr FindClass(string className, ref IntPtr cachedJniClassHandle)
        {
            if (cachedJniClassHandle != IntPtr.Zero)
                return cachedJniClassHandle;
            cachedJniClassHandle = FindClass(className);
            return cachedJniClassHandle;
        }

        public static IntPtr GetObjectClass(IntPtr jobject)
        {
            var o = JavaVM.Resolve(jobject);
            return JavaVM.NewRef(JavaVM.FindClass(JavaVM.ClassNameOf(o)));
        }

        public static bool IsInstanceOf(IntPtr obj, IntPtr clazz)
        {
            var cls = (JavaClassObject)JavaVM.Resolve(clazz);
            return JavaVM.IsInstanceOf(JavaVM.Resolve(obj), cls.Name);
        }

        public static string GetClassNameFromInstance(IntPtr jobject) => JavaVM.ClassNameOf(JavaVM.Resolve(jobject))?.Replace('/', '.');

        // ------------------------------------------------------------ method ids and calls

        static IntPtr GetId(IntPtr kls, string name, string sig, bool isStatic)
        {
            // Any name and signature get an id here, even when the class has no such method; JNI's
            // GetMethodID fails at once, while this stub fails only when the method is called.
            var cls = JavaVM.Resolve(kls) as JavaClassObject ?? throw new ArgumentException("JNI: not a class reference.", nameof(kls));
            lock (gate)
            {
                var key = (cls, name, sig, isStatic);
                if (!methodIdsByKey.TryGetValue(key, out var id))
                {
                    id = new IntPtr(nextMethodId);
                    nextMethodId += 8;
                    methodIdsByKey[key] = id;
                    methodIds[id] = new MethodId { Class = cls, Name = name, Signature = sig, IsStatic = isStatic };
                }
                return id;
            }
        }

        static MethodId Method(IntPtr id)
        {
            lock (gate)
            {
                if (!methodIds.TryGetValue(id, out var m))
                    throw new ArgumentException("JNI: not a method id.");
                return m;
            }
        }

        public static IntPtr GetMethodID(IntPtr kls, string name, string signature) => GetId(kls, name, signature, false);

        public static IntPtr GetStaticMethodID(IntPtr jclass, string name, string signature) => GetId(jclass, name, signature, true);

        static T Guard<T>(Func<T> call)
        {
            try
            {
                return call();
            }
            catch (JavaException ex)
            {
                throw JavaVM.ToManagedException(ex);
            }
        }

        static unsafe object Call(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms)
        {
            var m = Method(jmethod);
            var (ps, _) = JavaVM.ParseSignature(m.Signature);
            var args = JavaVM.ReadArguments(ps, (JniArgumentValue*)parms);
            if (m.IsStatic)
            {
                var cls = jclass == IntPtr.Zero ? m.Class : (JavaClassObject)JavaVM.Resolve(jclass);
                return Guard(() => JavaVM.CallJava(null, cls, m.Name, m.Signature, args));
            }
            // For instance calls jclass is ignored, so the CallNonvirtual methods dispatch like
            // the virtual ones, whereas JNI's CallNonvirtual calls the implementation in the given
            // class.
            var target = JavaVM.Resolve(jobject);
            if (target == null)
                throw new NullReferenceException($"JNI: {m.Name}{m.Signature} called on a null object.");
            return Guard(() => JavaVM.CallJava(target, null, m.Name, m.Signature, args));
        }


        public static unsafe void CallVoidMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => Call(jobject, IntPtr.Zero, jmethod, parms);
        public static unsafe void CallVoidMethod(IntPtr jobject, IntPtr jmethod) => Call(jobject, IntPtr.Zero, jmethod, null);

        public static unsafe void CallVoidMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms)
        {
            fixed (JValue* p = parms)
                Call(jobject, IntPtr.Zero, jmethod, p);
        }
        public static unsafe IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => JavaVM.NewRef(Call(jobject, IntPtr.Zero, jmethod, parms));
        public static unsafe IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod) => JavaVM.NewRef(Call(jobject, IntPtr.Zero, jmethod, null));
        public static unsafe bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => (bool)Call(jobject, IntPtr.Zero, jmethod, parms);
        public static unsafe bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod) => (bool)Call(jobject, IntPtr.Zero, jmethod, null);
        public static unsafe int CallIntMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => Convert.ToInt32(Call(jobject, IntPtr.Zero, jmethod, parms));
        public static unsafe int CallIntMethod(IntPtr jobject, IntPtr jmethod) => Convert.ToInt32(Call(jobject, IntPtr.Zero, jmethod, null));

        public static unsafe IntPtr CallNonvirtualObjectMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => JavaVM.NewRef(Call(jobject, jclass, jmethod, parms));
        public static unsafe IntPtr CallNonvirtualObjectMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) => JavaVM.NewRef(Call(jobject, jclass, jmethod, null));
        public static unsafe int CallNonvirtualIntMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => Convert.ToInt32(Call(jobject, jclass, jmethod, parms));
        public static unsafe int CallNonvirtualIntMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) => Convert.ToInt32(Call(jobject, jclass, jmethod, null));
        public static unsafe void CallNonvirtualVoidMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => Call(jobject, jclass, jmethod, parms);

        public static unsafe void CallStaticVoidMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) => Call(IntPtr.Zero, jclass, jmethod, parms);
        public static unsafe void CallStaticVoidMethod(IntPtr jclass, IntPtr jmethod) => Call(IntPtr.Zero, jclass, jmethod, null);
        public static unsafe IntPtr CallStaticObjectMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) => JavaVM.NewRef(Call(IntPtr.Zero, jclass, jmethod, parms));
        public static unsafe IntPtr CallStaticObjectMethod(IntPtr jclass, IntPtr jmethod) => JavaVM.NewRef(Call(IntPtr.Zero, jclass, jmethod, null));

        // ------------------------------------------------------------ callable wrappers (Implementors)

        /// <summary>Allocates the Java object of a managed callable wrapper class (e.g. "mono/.../XImplementor").</summary>
        public static IntPtr StartCreateInstance(string jniClassName, string signature, params JValue[] constructorParameters)
        {
            // The constructorParameters are ignored and an empty argument list goes with the
            // signature, where Xamarin.Android passes them to the constructor.
            var cls = Guard(() => JavaVM.FindClass(jniClassName));
            return JavaVM.NewRef(JavaVM.NewInstance(cls, signature, Array.Empty<object>(), null));
        }

        /// <summary>
        /// This does nothing here, where Xamarin.Android runs the constructor on the object that
        /// StartCreateInstance allocated.
        /// </summary>
        public static void FinishCreateInstance(IntPtr instance, string signature, params JValue[] constructorParameters)
        {
        }

        // ------------------------------------------------------------ arrays

        /// <summary>A Java array as a managed array of the element type (bound objects through GetObject).</summary>
        public static Array GetArray(IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
        {
            if (array_ptr == IntPtr.Zero)
                return null;
            var java = (Array)JavaVM.Resolve(array_ptr);
            var result = Array.CreateInstance(element_type, java.Length);
            for (int i = 0; i < java.Length; i++)
                result.SetValue(JavaVM.ToManaged(java.GetValue(i), element_type), i);
            if (transfer == JniHandleOwnership.TransferLocalRef || transfer == JniHandleOwnership.TransferGlobalRef)
                JavaVM.DeleteRef(array_ptr);
            return result;
        }

        /// <summary>A new Java array holding the Java objects (or values) of a managed array.</summary>
        public static IntPtr NewArray<T>(T[] array)
        {
            if (array == null)
                return IntPtr.Zero;
            Array java;
            if (typeof(T).IsPrimitive || typeof(T) == typeof(string))
                java = (Array)array.Clone();
            else
            {
                var objects = new object[array.Length];
                for (int i = 0; i < array.Length; i++)
                    objects[i] = JavaVM.ToJava(array[i]);
                java = objects;
            }
            return JavaVM.NewRef(java);
        }

        public static void CopyArray<T>(IntPtr src, T[] dest)
        {
            if (src == IntPtr.Zero || dest == null)
                return;
            var java = (Array)JavaVM.Resolve(src);
            for (int i = 0; i < Math.Min(java.Length, dest.Length); i++)
                dest[i] = (T)JavaVM.ToManaged(java.GetValue(i), typeof(T));
        }

        public static void CopyArray<T>(T[] src, IntPtr dest)
        {
            if (src == null || dest == IntPtr.Zero)
                return;
            var java = (Array)JavaVM.Resolve(dest);
            for (int i = 0; i < Math.Min(java.Length, src.Length); i++)
                java.SetValue(JavaVM.ToJava(src[i]), i);
        }
    }
}
