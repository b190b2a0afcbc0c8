using DalvaBexExample;
using Xunit;

namespace BluetoothBatteryCheck.Tests
{
    /// <summary>
    /// The binding's own jobs, as its example drives them over the JNI bridge (the calling thread is the
    /// SDK's main thread).
    /// </summary>
    public class BindingTests
    {
        public BindingTests()
        {
            Android.OS.Looper.PrepareMainLooper();
        }

        [Fact]
        public void LoggerGetsEventsTheLevelLetsThrough()
        {
            var result = Jobs.Logging();
            Assert.Contains("log/: init finished: example", result);
            Assert.Contains("log/unit-1: load success", result);
            Assert.DoesNotContain("below the INFO level", result);
            Assert.Contains("a debug line at the DEBUG level", result);
        }

        [Fact]
        public void ConsentSyncResponseAndUrls()
        {
            var result = Jobs.ConsentSync();
            Assert.Contains("vendor list 12, call again after 300s", result);
            Assert.Contains("gdpr_sync?id=unit-1&current_consent_status=unknown&last_consent_status=explicit_no&gdpr_applies=1", result);
            Assert.Contains("current_consent_status=explicit_yes&consented_vendor_list_version=12&consented_privacy_policy_version=3", result);
        }

        [Fact]
        public void ImpressionsRateRecordsAndMultiResponses()
        {
            var result = Jobs.ImpressionsAndRequests();
            Assert.Contains("impressions [unit-1 (Banner, USD)];", result);
            Assert.Contains("unit-1 record 30000 ms \"too many requests\", unit-2 record none", result);
            Assert.Contains("responses [AdResponse{unit-1, html}, AdResponse{unit-1, mraid}]", result);
        }

        [Fact]
        public void VastTrackersAndIconConfig()
        {
            var result = Jobs.VastTracking();
            Assert.Contains("TRACKING_URL repeatable True; start QUARTILE_EVENT tracked True", result);
            Assert.Contains("by fraction [0.25 https://track.example.com/quarter, 0.5 https://track.example.com/half]", result);
            Assert.Contains("icon 300x250 offset 1000 duration 5000", result);
            Assert.Contains("click trackers same objects True", result);
        }

        [Fact]
        public void MraidControllerFillsItsWebView()
        {
            var result = Jobs.MraidAndHtml();
            Assert.Contains("with the MRAID script True and [<p>ad</p>] True, size -1x-1, custom close reported True", result);
            Assert.Contains("[<p>banner</p>] True, size -2x-2", result);
            Assert.Contains("client com.dalvabex.mraid.MraidWebViewClient", result);
            Assert.Contains("defines mraid True", result);
        }

        [Fact]
        public void AdaptersFactoriesConfigurationsAndVisibility()
        {
            var result = Jobs.AdaptersAndFactories();
            Assert.Contains("BlankAd loaded, ready True, override reached True", result);
            Assert.Contains("NoFillAd failed NO_FILL, ready False", result);
            Assert.Contains("advanced bidders [example-bidder], initialization finished True", result);
            Assert.Contains("ClassNotFoundException", result);
            Assert.Contains("visible [shown] invisible [hidden]", result);
        }
    }
}
