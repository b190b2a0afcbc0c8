// Stand-in for the Java class com.dalvabex.mobileads.resource.MraidJavascript: the MRAID script an ad's web view
// is given (the stand-in's own: it only defines an empty mraid object).
using Java.Interop;

namespace com.dalvabex.mobileads.resource
{
    [JavaClass("com/dalvabex/mobileads/resource/MraidJavascript")]
    public partial class MraidJavascript
    {
        public static readonly string JAVASCRIPT_SOURCE = "window.mraid = {};\n";

        public MraidJavascript()
        {
        }
    }
}
