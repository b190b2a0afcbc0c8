// Stand-in for java.lang.Enum on the Java side: the base of Java-side enum stand-ins (name, ordinal, values,
// valueOf).
using System;
using System.Linq;
using System.Reflection;

namespace Java.Interop
{
    [JavaClass("java/lang/Enum")]
    public abstract partial class JavaEnum
    {
        readonly string enumName;
        readonly int enumOrdinal;

        protected JavaEnum(string name, int ordinal)
        {
            enumName = name;
            enumOrdinal = ordinal;
        }

        public string name() => enumName;

        public int ordinal() => enumOrdinal;

        public override string ToString() => enumName;

        /// <summary>The constants of an enum stand-in (its public static readonly fields of its own type), by ordinal.</summary>
        protected static T[] Values<T>() where T : JavaEnum
        {
            return typeof(T).GetFields(BindingFlags.Public | BindingFlags.Static)
                .Where(f => f.FieldType == typeof(T))
                .Select(f => (T)f.GetValue(null))
                .OrderBy(v => v.enumOrdinal)
                .ToArray();
        }

        /// <summary>Java's Enum.valueOf: the constant of exactly that name, else IllegalArgumentException.</summary>
        protected static T ValueOf<T>(string name) where T : JavaEnum
        {
            if (name == null)
                throw new JavaException("java/lang/NullPointerException", "Name is null");
            return Values<T>().FirstOrDefault(v => v.enumName == name)
                ?? throw new JavaException("java/lang/IllegalArgumentException", $"No enum constant {typeof(T).Name}.{name}");
        }
    }
}
