// Stand-in for the Java class com.dalvabex.mobileads.resource.MraidJavascript: the MRAID bridge script an ad's
// web view is given (a small mraid object: state, placement type, version, listeners, close).
using Java.Interop;

namespace com.dalvabex.mobileads.resource
{
    [JavaClass("com/dalvabex/mobileads/resource/MraidJavascript")]
    public partial class MraidJavascript
    {
        public static readonly string JAVASCRIPT_SOURCE =
            "(function() {\n" +
            "  var listeners = {};\n" +
            "  var state = 'loading', placementType = 'inline';\n" +
            "  window.mraid = {\n" +
            "    getVersion: function() { return '3.0'; },\n" +
            "    getState: function() { return state; },\n" +
            "    getPlacementType: function() { return placementType; },\n" +
            "    addEventListener: function(event, listener) { (listeners[event] = listeners[event] || []).push(listener); },\n" +
            "    removeEventListener: function(event, listener) { listeners[event] = (listeners[event] || []).filter(function(l) { return l !== listener; }); },\n" +
            "    close: function() { window.location = 'mraid://close'; }\n" +
            "  };\n" +
            "})();\n";

        public MraidJavascript()
        {
        }
    }
}
