/*
 * Runs each job of the binding's example and checks the text it returns, so every assertion tests
 * a substring of a job's report rather than the SDK objects themselves. xUnit makes a new instance
 * for each test, so the constructor prepares the main looper before every test, since the jobs run
 * SDK work that expects a main looper on this thread.
 */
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
            // Both this line and the DEBUG line reach the logger, so the test holds only if the
            // level stops the first and lets the second through.
            Assert.DoesNotContain("below the INFO level", result);
            Assert.Contains("a debug line at the DEBUG level", result);
        }

        [Fact]
        public void ConsentSyncResponseAndUrls()
        {
            var result = Jobs.ConsentSync();
            Assert.Contains("response gdpr region True, vendor list 12, call again after 300s", result);
            // The query's parameter order is fixed by this string, so a reordering fails the check
            // though the URL means the same.
            Assert.Contains("sync?adUnitId=unit-1&currentConsentStatus=unknown&lastConsentStatus=explicit_no&gdprApplies=true", result);
        }

        [Fact]
        public void ImpressionSentAndOneRateTracker()
        {
            // One report line carries both the impression send and the tracker count, so a change
            // to either part fails it.
            Assert.Contains("impression for unit-1 sent; one tracker True, unit-1 record none", Jobs.ImpressionsAndRequests());
        }

        [Fact]
        public void VastTrackersAndIconConfig()
        {
            var result = Jobs.VastTracking();
            Assert.Contains("TRACKING_URL repeatable True; start QUARTILE_EVENT tracked True", result);
            // The trackers must come out ordered by fraction, 0.25 before 0.5, as the string is
            // compared whole.
            Assert.Contains("by fraction [0.25 https://track.example.com/quarter, 0.5 https://track.example.com/half]", result);
            Assert.Contains("icon 300x250 offset 1000 duration 5000", result);
            Assert.Contains("click trackers same objects True", result);
        }

        [Fact]
        public void MraidControllerFillsItsWebView()
        {
            var result = Jobs.MraidAndHtml();
            Assert.Contains("holds [<p>ad</p>] True with the MRAID script True, size -1x-1, custom close reported True", result);
            Assert.Contains("client com.dalvabex.mraid.MraidWebViewClient", result);
            Assert.Contains("html controller HtmlController{creative-8}", result);
        }

        [Fact]
        public void AdaptersFactoriesAndVisibility()
        {
            var result = Jobs.AdaptersAndFactories();
            Assert.Contains("BlankAd loaded, ready True, override reached True", result);
            // A failing adapter must report LOAD_ERROR and not be ready, while the blank one loads
            // and is ready.
            Assert.Contains("FailingAd not loaded: LOAD_ERROR, ready False", result);
            // Only the exception's type name is checked, not its message.
            Assert.Contains("ClassNotFoundException", result);
            Assert.Contains("visible [shown] invisible [hidden]", result);
        }
    }
}
