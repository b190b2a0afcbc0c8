// Stand-in for the Java enum com.dalvabex.mobileads.DalvaBexErrorCode: why an ad or the consent dialog did not
// load. The binding names no code; the stand-in has one of its own for every failed load.
using Java.Interop;

namespace com.dalvabex.mobileads
{
    [JavaClass("com/dalvabex/mobileads/DalvaBexErrorCode")]
    public sealed partial class DalvaBexErrorCode : JavaEnum
    {
        public static readonly DalvaBexErrorCode LOAD_ERROR = new DalvaBexErrorCode("LOAD_ERROR", 0);

        DalvaBexErrorCode(string name, int ordinal) : base(name, ordinal)
        {
        }
    }
}
