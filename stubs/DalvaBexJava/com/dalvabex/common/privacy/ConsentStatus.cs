// Stand-in for the Java enum com.dalvabex.common.privacy.ConsentStatus: the user's consent, each with its
// string value (the stand-in's own: the constant's name in lower case).
using Java.Interop;

namespace com.dalvabex.common.privacy
{
    [JavaClass("com/dalvabex/common/privacy/ConsentStatus")]
    public sealed partial class ConsentStatus : JavaEnum
    {
        public static readonly ConsentStatus EXPLICIT_YES = new ConsentStatus("EXPLICIT_YES", 0);
        public static readonly ConsentStatus EXPLICIT_NO = new ConsentStatus("EXPLICIT_NO", 1);
        public static readonly ConsentStatus UNKNOWN = new ConsentStatus("UNKNOWN", 2);
        public static readonly ConsentStatus POTENTIAL_WHITELIST = new ConsentStatus("POTENTIAL_WHITELIST", 3);
        public static readonly ConsentStatus DNT = new ConsentStatus("DNT", 4);

        readonly string value;

        ConsentStatus(string name, int ordinal) : base(name, ordinal)
        {
            value = name.ToLowerInvariant();
        }

        public string getValue() => value;

        /// <summary>The status whose value or name is the given string; UNKNOWN for anything else.</summary>
        public static ConsentStatus fromString(string name)
        {
            if (name == null)
                return UNKNOWN;
            foreach (var status in values())
            {
                if (status.value == name || status.name() == name)
                    return status;
            }
            return UNKNOWN;
        }

        public static ConsentStatus valueOf(string name) => ValueOf<ConsentStatus>(name);

        public static ConsentStatus[] values() => Values<ConsentStatus>();
    }
}
