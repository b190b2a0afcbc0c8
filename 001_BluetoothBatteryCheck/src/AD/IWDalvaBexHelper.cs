/*
 * Runs banner and interstitial ads through the DalvaBex SDK from one shared instance that listens
 * to both. An interstitial appears only if PutInForInterstitial was called before
 * ShowInterstitialAD, the ad is loaded and no cooldown is running. Showing an ad starts the
 * cooldown, and dismissing it starts a 30-second timer that ends the cooldown. Each dismissal or
 * failure reloads the interstitial. Activity lifecycle calls go to the SDK.
 */
using Android.App;
using Android.Util;
using Com.Dalvabex.Mobileads;
using DalvaBex.Common;
using DalvaBex.MobileAds;
using Newtonsoft.Json;
using System;
using System.Threading;

namespace BluetoothBatteryCheck.AD
{
    internal class IWDalvaBexHelper : Java.Lang.Object, DalvaBexView.IBannerAdListener, DalvaBexInterstitial.IInterstitialAdListener
    {
        #region Singleton

        static IWDalvaBexHelper instance;

        IWDalvaBexHelper()
        {
        }

        public static IWDalvaBexHelper Instance
        {
            get
            {
                if (instance == null)
                    instance = new IWDalvaBexHelper();

                return instance;
            }
        }
        #endregion

        public static readonly string AD_TAG = "BBC_AD";

        readonly TimeSpan IntervalSec = TimeSpan.FromSeconds(30);

        Timer IntervalTimer;
        /// <summary>
        /// IsInterstitialIntervalReady is false from the shown callback until the timer fires.
        /// IsPutInForInterstitial is a one-shot request that every ShowInterstitialAD call clears.
        /// </summary>
        bool IsInterstitialIntervalReady = true, IsPutInForInterstitial;

        DalvaBexInterstitial DalvabexInterstitial;


        /// <summary>
        /// Load banner ad
        /// </summary>
        public void LoadBannerAD(DalvaBexView view)
        {
            // A null view is ignored. The listener is attached only after LoadAd has been called.
            if (view != null)
                view.SetAdUnitId(IWDalvaBexUnitIds.DALVABEX_BANNER_AD_UNIT_ID);

            if (view != null)
                view.LoadAd();

            if (view != null)
                view.BannerAdListener = this;
        }

        /// <summary>
        /// Load interstitial ad
        /// </summary>
        public void LoadInterstitialAD(Activity activity)
        {
            // The interstitial is created once and only when an activity is given. Calls with
            // null, as the callbacks make, reload the existing one and do nothing if none exists.
            if (DalvabexInterstitial == null && activity != null)
            {
                DalvabexInterstitial = new(activity, IWDalvaBexUnitIds.DALVABEX_INTERSTITIAL_AD_UNIT_ID)
                {
                    InterstitialAdListener = this
                };
            }

            DalvabexInterstitial?.Load();
        }

        /// <summary>
        /// Call when need to show ad
        /// if user want to show ad, but ad does not load completely, it will reload again here
        /// </summary>
        public void ShowInterstitialAD()
        {
            // All four conditions must hold. For example, a call within 30 seconds of a dismissal
            // is skipped even if the reloaded ad is ready.
            if (IsPutInForInterstitial && IsInterstitialIntervalReady && DalvabexInterstitial != null && DalvabexInterstitial.IsReady)
            {
                DalvabexInterstitial.Show();
            }
            else if (DalvabexInterstitial?.IsReady == false && IWDalvaBexInitializer.IsInitialized)
            {
                // Reached only when an interstitial exists but is not ready and the SDK is
                // initialized. A null interstitial makes the comparison false, so nothing is
                // created here.
                LoadInterstitialAD(null);
            }

            // Cleared whether or not an ad was shown, so each display needs a new request.
            IsPutInForInterstitial = false;
        }

        /// <summary>
        /// reset to false at the next ShowInterstitialAD call
        /// </summary>
        public void PutInForInterstitial()
        {
            IsPutInForInterstitial = true;
        }

        void StartInterstitialInterval()
        {
            if (IntervalTimer == null)
            {
                // Later calls rearm this same timer, so only one timer exists.
                IntervalTimer = new Timer(InterstitialIntervalReady, null, IntervalSec, IntervalSec);
                return;
            }
            IntervalTimer.Change(IntervalSec, IntervalSec);
        }

        void InterstitialIntervalReady(object StateObj)
        {
            IsInterstitialIntervalReady = true;
            // Setting both times to -1 stops the timer after its first tick, so it fires once per
            // start.
            IntervalTimer?.Change(-1, -1);
        }

        /// <summary>
        /// Call onDestroy
        /// </summary>
        public void OnDestroy(Activity activity)
        {
            DalvaBex.Common.DalvaBex.OnDestroy(activity);

            // The interstitial holds the activity, so it goes with it; the next activity's
            // LoadInterstitialAD makes a new one.
            DalvabexInterstitial?.Destroy();
            DalvabexInterstitial = null;
        }
        
        public void OnResume(Activity activity)
        {
            DalvaBex.Common.DalvaBex.OnResume(activity);
        }
        
        public void OnPause(Activity activity)
        {
            DalvaBex.Common.DalvaBex.OnPause(activity);
        }
        
        public void OnStop(Activity activity)
        {
            DalvaBex.Common.DalvaBex.OnStop(activity);
        }

        #region DalvaBexInterstitial implementation
        public void OnInterstitialClicked(DalvaBexInterstitial p0)
        {
        }


        public void OnInterstitialDismissed(DalvaBexInterstitial p0)
        {
            DebugADMessage($"Interstitial AD dismiss");

            StartInterstitialInterval();
            LoadInterstitialAD(null);
        }


        public void OnInterstitialFailed(DalvaBexInterstitial p0, DalvaBexErrorCode p1)
        {
            DebugADMessage($"Interstitial AD fail : {p1.Name()}");

            // During a cooldown the timer is rearmed to 30 seconds from now. Otherwise no cooldown
            // is started.
            if (!IsInterstitialIntervalReady)
            {
                StartInterstitialInterval();
            }

            LoadInterstitialAD(null);
        }


        public void OnInterstitialLoaded(DalvaBexInterstitial p0)
        {
            DebugADMessage($"Interstitial AD loaded");
        }


        public void OnInterstitialShown(DalvaBexInterstitial p0)
        {
            DebugADMessage($"Interstitial AD show");

            // Blocks further shows until the timer started on dismissal fires.
            IsInterstitialIntervalReady = false;
        }
        #endregion

        #region DalvaBexView implementation

        public void OnBannerClicked(DalvaBexView p0)
        {
        }
        

        public void OnBannerCollapsed(DalvaBexView p0)
        {
        }
        
        public void OnBannerExpanded(DalvaBexView p0)
        {
        }
        
        public void OnBannerFailed(DalvaBexView p0, DalvaBexErrorCode p1)
        {
            DebugADMessage($"Banner AD fail : {p1.Name()}");
        }
        

        public void OnBannerLoaded(DalvaBexView p0)
        {
        }

        #endregion

        void DebugADMessage(string message)
        {
        }
    }
}
