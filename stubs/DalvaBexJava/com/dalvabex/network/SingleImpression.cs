// Stand-in for the Java class com.dalvabex.network.SingleImpression: one impression of an ad unit. The binding
// gives no way to register an ImpressionListener, so sending it reaches no one.
using Java.Interop;

namespace com.dalvabex.network
{
    [JavaClass("com/dalvabex/network/SingleImpression")]
    public partial class SingleImpression
    {
        readonly string adUnitId;
        readonly object impressionData;

        public SingleImpression(string adUnitId, object impressionData)
        {
            this.adUnitId = adUnitId;
            this.impressionData = impressionData;
        }

        public void sendImpression()
        {
        }
    }
}
