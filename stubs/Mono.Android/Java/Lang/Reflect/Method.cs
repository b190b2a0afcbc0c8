// Stand-in for java.lang.reflect.Method: calls the stand-in member found by Class.GetMethod; primitive results come
// back boxed (java.lang.Integer / Boolean), as Java reflection returns them.
using System;
using System.Reflection;

namespace Java.Lang.Reflect
{
    public sealed partial class Method : AccessibleObject
    {
        readonly MethodInfo target;

        internal Method(Class declaringClass, string name, MethodInfo target)
        {
            DeclaringClass = declaringClass;
            Name = name;
            this.target = target;
        }

        Class DeclaringClass { get; }

        string Name { get; }

        public Java.Lang.Object Invoke(Java.Lang.Object obj, params Java.Lang.Object[] args)
        {
            if (!target.IsStatic && !DeclaringClass.Type.IsInstanceOfType(obj))
            {
                throw new ArgumentException("object is not an instance of " + DeclaringClass.Name);
            }
            object result;
            try
            {
                // Ignores Accessible, unlike Java, which throws IllegalAccessException for an
                // inaccessible member.
                result = target.Invoke(target.IsStatic ? null : obj, args ?? new Java.Lang.Object[0]);
            }
            catch (TargetInvocationException e) when (e.InnerException != null)
            {
                // Throws the callee's own exception, where Java's invoke wraps it in
                // InvocationTargetException.
                throw e.InnerException;
            }
            return Box(result);
        }

        static Java.Lang.Object Box(object value)
        {
            switch (value)
            {
                case null:
                    return null;
                case Java.Lang.Object o:
                    return o;
                case int i:
                    return new Java.Lang.Integer(i);
                case bool b:
                    return new Java.Lang.Boolean(b);
                default:
                    throw new NotSupportedException("no Java box for " + value.GetType());
            }
        }
    }
}
