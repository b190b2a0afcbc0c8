// Stand-in for Android.Runtime.RegisterAttribute (the Java name, JNI signature and connector of a bound or
// exported member) and IntDefinitionAttribute.
using System;

namespace Android.Runtime
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Constructor | AttributeTargets.Field | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Struct, AllowMultiple = false)]
    public sealed partial class RegisterAttribute : Attribute
    {
        public RegisterAttribute(string name)
        {
            Name = name;
        }

        public RegisterAttribute(string name, string signature, string connector)
        {
            Name = name;
            Signature = signature;
            Connector = connector;
        }

        public string Name { get; set; }

        public string Signature { get; set; }

        public string Connector { get; set; }

        public bool DoNotGenerateAcw { get; set; }

        public int ApiSince { get; set; }
    }

    [AttributeUsage(AttributeTargets.Field, AllowMultiple = true)]
    public sealed partial class IntDefinitionAttribute : Attribute
    {
        public IntDefinitionAttribute(string constantMember)
        {
            ConstantMember = constantMember;
        }

        public string ConstantMember { get; set; }

        public string JniField { get; set; }
    }
}

namespace Android.Runtime
{
    /// <summary>Stand-in for Android.Runtime.NamespaceMapping: a binding's Java package to managed namespace map.</summary>
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public sealed partial class NamespaceMappingAttribute : Attribute
    {
        public string Java { get; set; }

        public string Managed { get; set; }
    }
}
