// Stand-in for the Java class com.dalvabex.network.RequestRateTracker: the one tracker of rate-limited ad
// units. Nothing the binding reaches limits an ad unit, so no ad unit has a time record.
using Java.Interop;

namespace com.dalvabex.network
{
    [JavaClass("com/dalvabex/network/RequestRateTracker")]
    public partial class RequestRateTracker
    {
        static readonly RequestRateTracker instance = new RequestRateTracker();

        public static RequestRateTracker getInstance() => instance;

        public object getRecordForAdUnit(string adUnitId) => null;
    }
}
