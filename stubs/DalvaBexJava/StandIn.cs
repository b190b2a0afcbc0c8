// Stand-in only: the settings and records of the DalvaBex SDK's Java-side stand-in that the host and the
// tests read or set (whether GDPR applies, failed ad loads, the SDK's lifecycle calls, dismissing a shown
// interstitial).
using System.Collections.Generic;

namespace DalvaBexJava
{
    public static partial class StandIn
    {
        static readonly List<string> lifecycle = new List<string>();

        /// <summary>What PersonalInfoManager.gdprApplies() answers (null: not known yet). Default: GDPR applies.</summary>
        public static bool? GdprApplies { get; set; } = true;

        /// <summary>Every DalvaBex.onResume/onPause/onStop call, as "onResume MainActivity".</summary>
        public static IReadOnlyList<string> LifecycleCalls
        {
            get
            {
                lock (lifecycle)
                {
                    return lifecycle.ToArray();
                }
            }
        }

        internal static void RecordLifecycle(string call)
        {
            lock (lifecycle)
            {
                lifecycle.Add(call);
            }
        }

        /// <summary>Puts the stand-in back to a first start: GDPR applies, nothing recorded, no SDK state.</summary>
        public static void Reset()
        {
            GdprApplies = true;
            lock (lifecycle)
            {
                lifecycle.Clear();
            }
            com.dalvabex.common.DalvaBex.Reset();
        }
    }
}
