/*
 * Checks the app's use of ads end to end: each test starts the app with two paired devices through
 * AppSession, drives it with host commands, and reads both the host log and StandIn's records of
 * SDK calls. StandIn.Loads and StandIn.LifecycleCalls are read as running records, so tests that
 * count entries first note the length and look only past it. Shown counts interstitial shows in
 * the log, and Refresh is the user action after which a show may come.
 */
using System.Linq;
using BluetoothBatteryCheck.AD;
using DalvaBexJava;
using Xunit;
using static BluetoothBatteryCheck.Tests.AppSession;

namespace BluetoothBatteryCheck.Tests
{
    public class AdTests
    {
        /// <summary>
        /// A shown line starts with this prefix, so Shown counts each show once whatever follows
        /// it.
        /// </summary>
        const string Interstitial = "I/DalvaBex: interstitial shown " + IWDalvaBexUnitIds.DALVABEX_INTERSTITIAL_AD_UNIT_ID;

        static int Shown(AppSession app) => app.Host.Log.Count(line => line.StartsWith(Interstitial));

        // A tap on the second row's battery area is a user's refresh.
        static void Refresh(AppSession app)
        {
            app.Run("tap 800 300");
            app.Run("wait 200");
        }

        /// <summary>
        /// Two rows are needed so Refresh's tap on the second row lands on a device; the speaker
        /// gives only the A2DP UUID.
        /// </summary>
        static AppSession StartTwo() => Start(null, true,
            Device("Buds", "FF:00:00:00:00:01", "none"),
            Device("Speaker", "FF:00:00:00:00:02", "none", "a2dp", A2dpOnly));

        [Fact]
        public void BannerLoadsWithBannerUnit()
        {
            using (var app = StartTwo())
            {
                Assert.Contains("banner " + IWDalvaBexUnitIds.DALVABEX_BANNER_AD_UNIT_ID, StandIn.Loads);
                Assert.Contains("banner_ad_view DalvaBexView", app.Run("screen"));
                Assert.Contains(IWDalvaBexUnitIds.DALVABEX_BANNER_AD_UNIT_ID, app.Run("screen"));
            }
        }

        [Fact]
        public void InterstitialShowsOnRefreshAtMostEveryThirtySeconds()
        {
            StandIn.FailingInterstitialLoads = 1;
            // Only loads after this point belong to this session.
            int loadsBefore = StandIn.Loads.Count;
            using (var app = StartTwo())
            {
                app.Run("wait 300");
                // The failed first load was tried again.
                Assert.Equal(2, StandIn.Loads.Skip(loadsBefore).Count(load => load == "interstitial " + IWDalvaBexUnitIds.DALVABEX_INTERSTITIAL_AD_UNIT_ID));

                // No show without a request.
                app.OnUi(() => { IWDalvaBexHelper.Instance.ShowInterstitialAD(); return 0; });
                Assert.Equal(0, Shown(app));

                Refresh(app);
                Assert.Equal(1, Shown(app));
                Assert.Contains("interstitial dismissed", app.Run("back"));
                app.Run("wait 300");

                Refresh(app);
                Assert.Equal(1, Shown(app));

                // From the first show this adds about 200 + 300 + 200 + 30500 ms, roughly 31
                // seconds, so the 30-second gap has passed and this refresh shows again.
                app.Run("wait 30500");
                Refresh(app);
                Assert.Equal(2, Shown(app));
            }
        }

        [Fact]
        public void ActivityLifecycleReachesSdk()
        {
            using (var app = StartTwo())
            {
                int before = StandIn.LifecycleCalls.Count;
                app.Host.Restart();
                // Back closes the consent dialog, then the activity, which takes its interstitial with it.
                app.Run("back");
                Assert.Contains("activity finished", app.Run("back"));
                // Starting one entry early takes in the onResume from the session's start; Restart
                // and the two backs give only the other six expected calls.
                var calls = StandIn.LifecycleCalls.Skip(before - 1).Where(call => call.StartsWith("on")).ToList();
                Assert.Equal(new[] { "onResume MainActivity", "onPause MainActivity", "onStop MainActivity", "onResume MainActivity",
                    "onPause MainActivity", "onStop MainActivity", "onDestroy MainActivity" }, calls);
                // The interstitial is destroyed after onDestroy, as the last SDK call.
                Assert.Equal("destroy interstitial " + IWDalvaBexUnitIds.DALVABEX_INTERSTITIAL_AD_UNIT_ID, StandIn.LifecycleCalls.Last());
            }
        }
    }
}
