// Stand-in for the Java classes com.dalvabex.network.RequestRateTracker (one time record per ad unit: when it
// was limited, for how long, why), AdResponse (one ad of a server answer) and MultiAdResponse (the answer's ads,
// iterated in order).
using System;
using System.Collections.Generic;
using Java.Interop;

namespace com.dalvabex.network
{
    [JavaClass("com/dalvabex/network/RequestRateTracker")]
    public partial class RequestRateTracker
    {
        static readonly RequestRateTracker instance = new RequestRateTracker();
        readonly Dictionary<string, TimeRecord> records = new Dictionary<string, TimeRecord>();

        public static RequestRateTracker getInstance() => instance;

        public void registerRateLimit(string adUnitId, int? blockIntervalMs, string reason)
        {
            if (string.IsNullOrEmpty(adUnitId))
                return;
            lock (records)
            {
                records[adUnitId] = new TimeRecord(blockIntervalMs ?? 0, reason);
            }
        }

        public TimeRecord getRecordForAdUnit(string adUnitId)
        {
            lock (records)
            {
                return adUnitId != null && records.TryGetValue(adUnitId, out var record) ? record : null;
            }
        }

        [JavaClass("com/dalvabex/network/RequestRateTracker$TimeRecord")]
        public partial class TimeRecord
        {
            public readonly long mTimestamp;
            public int mBlockIntervalMs;
            public string mReason;

            public TimeRecord(int blockIntervalMs, string reason)
            {
                mTimestamp = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
                mBlockIntervalMs = blockIntervalMs;
                mReason = reason;
            }
        }
    }

    [JavaClass("com/dalvabex/network/AdResponse")]
    public partial class AdResponse
    {
        readonly string adUnitId, adType;

        public AdResponse(string adUnitId, string adType)
        {
            this.adUnitId = adUnitId;
            this.adType = adType;
        }

        public string getAdUnitId() => adUnitId;

        public string getAdType() => adType;

        public override string ToString() => $"AdResponse{{{adUnitId}, {adType}}}";
    }

    [JavaClass("com/dalvabex/network/MultiAdResponse")]
    public partial class MultiAdResponse
    {
        readonly Queue<object> responses;
        readonly string failUrl;

        public MultiAdResponse(object[] adResponses, string failUrl)
        {
            responses = new Queue<object>(adResponses ?? new object[0]);
            this.failUrl = failUrl;
        }

        public bool hasNext() => responses.Count > 0;

        public AdResponse next()
        {
            if (responses.Count == 0)
                throw new JavaException("java/util/NoSuchElementException", "no more ad responses");
            return (AdResponse)responses.Dequeue();
        }

        public void remove() => throw new JavaException("java/lang/UnsupportedOperationException", "remove");

        public string getFailURL() => failUrl;
    }
}
