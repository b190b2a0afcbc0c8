// Stand-in for the Java classes com.dalvabex.network.ImpressionData (what an impression was: ad unit, name,
// currency), ImpressionsEmitter (the registered ImpressionListeners) and SingleImpression (one impression,
// sent to every registered listener).
using System.Collections.Generic;
using Java.Interop;

namespace com.dalvabex.network
{
    [JavaClass("com/dalvabex/network/ImpressionData")]
    public partial class ImpressionData
    {
        readonly string adUnitId, adUnitName, currency;

        public ImpressionData(string adUnitId, string adUnitName, string currency)
        {
            this.adUnitId = adUnitId;
            this.adUnitName = adUnitName;
            this.currency = currency;
        }

        public string getAdUnitId() => adUnitId;

        public string getAdUnitName() => adUnitName;

        public string getCurrency() => currency;
    }

    [JavaClass("com/dalvabex/network/ImpressionsEmitter")]
    public static partial class ImpressionsEmitter
    {
        static readonly List<object> listeners = new List<object>();

        public static void addListener(object impressionListener)
        {
            lock (listeners)
            {
                if (impressionListener != null && !listeners.Contains(impressionListener))
                    listeners.Add(impressionListener);
            }
        }

        public static void removeListener(object impressionListener)
        {
            lock (listeners)
            {
                listeners.Remove(impressionListener);
            }
        }

        internal static void send(string adUnitId, ImpressionData impressionData)
        {
            object[] targets;
            lock (listeners)
            {
                targets = listeners.ToArray();
            }
            foreach (var listener in targets)
                JavaVM.Call(listener, "onImpression", "(Ljava/lang/String;Lcom/dalvabex/network/ImpressionData;)V", adUnitId, impressionData);
        }
    }

    [JavaClass("com/dalvabex/network/SingleImpression")]
    public partial class SingleImpression
    {
        readonly string adUnitId;
        readonly ImpressionData impressionData;

        public SingleImpression(string adUnitId, ImpressionData impressionData)
        {
            this.adUnitId = adUnitId;
            this.impressionData = impressionData;
        }

        public void sendImpression() => ImpressionsEmitter.send(adUnitId, impressionData);
    }
}
