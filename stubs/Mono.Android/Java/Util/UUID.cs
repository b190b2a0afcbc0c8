// Stand-in for java.util.UUID: a 128-bit value with value equality, written as Java writes it.
using System;

namespace Java.Util
{
    public sealed partial class UUID : Java.Lang.Object
    {
        readonly Guid value;

        UUID(Guid value)
        {
            this.value = value;
        }

        /// <summary>Parses "xxxxxxxx-xxxx-xxxx-xxxx-xxxxxxxxxxxx"; a malformed string throws FormatException.</summary>
        public static UUID FromString(string name) => new UUID(Guid.ParseExact(name, "D"));

        public override bool Equals(object obj) => obj is UUID other && other.value == value;

        public override int GetHashCode() => value.GetHashCode();

        public override string ToString() => value.ToString("D");
    }
}
