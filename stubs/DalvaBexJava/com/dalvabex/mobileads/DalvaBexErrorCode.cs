// Stand-in for the Java enum com.dalvabex.mobileads.DalvaBexErrorCode: why an ad or the consent dialog did not load.
using Java.Interop;

namespace com.dalvabex.mobileads
{
    [JavaClass("com/dalvabex/mobileads/DalvaBexErrorCode")]
    public sealed partial class DalvaBexErrorCode : JavaEnum
    {
        public static readonly DalvaBexErrorCode NO_FILL = new DalvaBexErrorCode("NO_FILL", 0);
        public static readonly DalvaBexErrorCode NETWORK_TIMEOUT = new DalvaBexErrorCode("NETWORK_TIMEOUT", 1);
        public static readonly DalvaBexErrorCode INTERNAL_ERROR = new DalvaBexErrorCode("INTERNAL_ERROR", 2);
        public static readonly DalvaBexErrorCode GDPR_DOES_NOT_APPLY = new DalvaBexErrorCode("GDPR_DOES_NOT_APPLY", 3);

        DalvaBexErrorCode(string name, int ordinal) : base(name, ordinal)
        {
        }

        public static DalvaBexErrorCode valueOf(string name) => ValueOf<DalvaBexErrorCode>(name);

        public static DalvaBexErrorCode[] values() => Values<DalvaBexErrorCode>();
    }
}
