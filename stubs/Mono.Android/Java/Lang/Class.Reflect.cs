// Stand-in for java.lang.Class's reflection part: getMethod finds a Java method of the stand-in type by its Java name,
// including the hidden (@hide) ones the stand-ins implement as internal members (Java name getBatteryLevel is the
// member GetBatteryLevel, as Xamarin names Java methods).
using System;
using System.Reflection;

namespace Java.Lang
{
    public sealed partial class Class
    {
        public Java.Lang.Reflect.Method GetMethod(string name, params Class[] parameterTypes)
        {
            parameterTypes = parameterTypes ?? new Class[0];
            var managedName = name.Length == 0 ? name : char.ToUpperInvariant(name[0]) + name.Substring(1);
            const BindingFlags all = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
            foreach (var method in Type.GetMethods(all))
            {
                if (method.Name != managedName)
                {
                    continue;
                }
                var parameters = method.GetParameters();
                if (parameters.Length != parameterTypes.Length)
                {
                    continue;
                }
                bool match = true;
                for (int i = 0; i < parameters.Length; i++)
                {
                    match &= parameters[i].ParameterType == parameterTypes[i].Type;
                }
                if (match)
                {
                    return new Java.Lang.Reflect.Method(this, name, method);
                }
            }
            throw new MissingMethodException(Name, name);
        }
    }
}
