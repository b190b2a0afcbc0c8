// Stand-in-only: marks the C# classes that stand in for Java classes (the Java side a binding reaches),
// and names the assembly holding a binding's Java side (the way a binding embeds its .aar).
using System;

namespace Java.Interop
{
    /// <summary>The C# class stands in for the Java class of this JNI name (e.g. "com/dalvabex/common/privacy/PersonalInfoManager").</summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface, AllowMultiple = false, Inherited = false)]
    public sealed partial class JavaClassAttribute : Attribute
    {
        public JavaClassAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }

    /// <summary>On a binding assembly: the assembly that holds its Java side (stands in for the embedded .aar/.jar).</summary>
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public sealed partial class JavaLibraryAttribute : Attribute
    {
        public JavaLibraryAttribute(string assemblyName)
        {
            AssemblyName = assemblyName;
        }

        public string AssemblyName { get; }
    }
}
