// Stand-in for the Java class com.dalvabex.common.BaseUrlGenerator: the base of the SDK's URL generators.
using Java.Interop;

namespace com.dalvabex.common
{
    [JavaClass("com/dalvabex/common/BaseUrlGenerator")]
    public abstract partial class BaseUrlGenerator
    {
        public abstract string generateUrlString(string serverHostname);
    }
}
