// Stand-in only: the settings and records of the DalvaBex SDK's Java-side stand-in that the host and the
// tests read or set (whether GDPR applies, failed ad loads, the SDK's lifecycle calls, dismissing a shown
// interstitial).
using System;
using System.Collections.Generic;
using Android.OS;

namespace DalvaBexJava
{
    public static partial class StandIn
    {
        static readonly List<string> lifecycle = new List<string>();

        /// <summary>What PersonalInfoManager.gdprApplies() answers (null: not known yet). Default: GDPR applies.</summary>
        public static bool? GdprApplies { get; set; } = true;

        /// <summary>Every DalvaBex.onResume/onPause/onStop/onDestroy call, as "onResume MainActivity", and each destroyed interstitial.</summary>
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

        static readonly List<string> loads = new List<string>();

        /// <summary>How many of the next banner loads fail (with LOAD_ERROR); each failed load counts one down.</summary>
        public static int FailingBannerLoads { get; set; }

        /// <summary>How many of the next interstitial loads fail (with LOAD_ERROR); each failed load counts one down.</summary>
        public static int FailingInterstitialLoads { get; set; }

        /// <summary>Every ad load asked for, as "banner UNIT_ID" or "interstitial UNIT_ID", in order.</summary>
        public static IReadOnlyList<string> Loads
        {
            get
            {
                lock (loads)
                {
                    return loads.ToArray();
                }
            }
        }

        /// <summary>The interstitial being shown, if any.</summary>
        public static com.dalvabex.mobileads.DalvaBexInterstitial ShowingInterstitial { get; internal set; }

        /// <summary>The user closes the shown interstitial (the host's back): true if one was showing.</summary>
        public static bool Dismiss()
        {
            var shown = ShowingInterstitial;
            if (shown == null)
                return false;
            ShowingInterstitial = null;
            shown.Dismissed();
            return true;
        }

        internal static void RecordLoad(string load)
        {
            lock (loads)
            {
                loads.Add(load);
            }
        }

        internal static bool TakeFailure(bool interstitial)
        {
            lock (loads)
            {
                if (interstitial && FailingInterstitialLoads > 0)
                {
                    FailingInterstitialLoads--;
                    return true;
                }
                if (!interstitial && FailingBannerLoads > 0)
                {
                    FailingBannerLoads--;
                    return true;
                }
                return false;
            }
        }

        /// <summary>Runs the work on the app's main thread after the current message (as the SDK answers its network work), or now without a main looper.</summary>
        internal static void Post(Action work)
        {
            var looper = Looper.MainLooper;
            if (looper == null)
                work();
            else
                new Handler(looper).Post(work);
        }
    }
}
