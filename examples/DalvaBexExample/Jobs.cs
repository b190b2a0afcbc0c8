// The example's jobs: each drives one part of the binding through its bound members and returns a line
// describing the result.
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;
using Com.Dalvabex.Common.Logging;
using Com.Dalvabex.Common.Privacy;
using Com.Dalvabex.Mobileads.Factories;
using Com.Dalvabex.Mobileads.Resource;
using Com.Dalvabex.Mraid;
using Com.Dalvabex.Network;
using DalvaBex.Common;
using DalvaBex.MobileAds;

namespace DalvaBexExample
{
    public static partial class Jobs
    {
        /// <summary>A logger the SDK calls back (a managed object the Java side holds).</summary>
        sealed class ListLogger : Java.Lang.Object, IDalvaBexLogger
        {
            public readonly List<string> Lines = new List<string>();

            public void Log(string className, string methodName, string identifier, string message) => Lines.Add($"{methodName}/{identifier}: {message}");
        }

        /// <summary>1. DalvaBexLog with a log level; an added logger receives each event's message that the level lets through.</summary>
        public static string Logging()
        {
            var logger = new ListLogger();
            DalvaBexLog.SetLogLevel(DalvaBexLog.LogLevel.Info);
            DalvaBexLog.AddLogger(logger, DalvaBexLog.LogLevel.Debug);
            DalvaBexLog.Log(DalvaBexLog.SdkLogEvent.InitFinished, "example");
            DalvaBexLog.Log("unit-1", DalvaBexLog.AdLogEvent.LoadSuccess);
            DalvaBexLog.D("a debug line below the INFO level");
            DalvaBexLog.SetLogLevel(DalvaBexLog.LogLevel.Debug);
            DalvaBexLog.D("a debug line at the DEBUG level");
            var level = DalvaBexLog.GetLogLevel();
            return $"level {level.Name()} ({level.IntValue()}), logger got [{string.Join("; ", logger.Lines)}]";
        }

        /// <summary>2. A sync response built with its builder hands back what was set; the sync URL generator makes a URL from what it was given.</summary>
        public static string ConsentSync()
        {
            var response = new SyncResponse.Builder()
                .SetIsGdprRegion("true")
                .SetCurrentVendorListVersion("12")
                .SetCallAgainAfterSecs("300")
                .Build();
            var syncUrl = new SyncUrlGenerator(null, ConsentStatus.Unknown.Value)
                .WithAdUnitId("unit-1")
                .WithLastConsentStatus(ConsentStatus.ExplicitNo)
                .WithGdprApplies(new Java.Lang.Boolean(true))
                .GenerateUrlString("ads.example.com");
            return $"response gdpr region {response.IsGdprRegion}, vendor list {response.CurrentVendorListVersion}, call again after {response.CallAgainAfterSecs}s; sync {syncUrl}";
        }

        /// <summary>3. A single impression is sent; the one rate tracker has no record for an ad unit nothing limited.</summary>
        public static string ImpressionsAndRequests()
        {
            new SingleImpression("unit-1", null).SendImpression();
            var tracker = RequestRateTracker.Instance;
            var record = tracker.GetRecordForAdUnit("unit-1");
            return $"impression for unit-1 sent; one tracker {ReferenceEquals(tracker, RequestRateTracker.Instance)}, unit-1 record {(record == null ? "none" : record.MReason)}";
        }

        /// <summary>4. VAST trackers built with their builders hand back content and message type; fractional trackers order by fraction; an icon config hands back what it was built with.</summary>
        public static string VastTracking()
        {
            var quartile = VastTracker.MessageType.ValueOf("QUARTILE_EVENT");
            var click = new VastTracker.Builder("https://track.example.com/click").IsRepeatable(true).Build();
            var start = new VastTracker.Builder("https://track.example.com/start").MessageType(quartile).Build();
            start.SetTracked();
            var half = new VastFractionalProgressTracker.Builder("https://track.example.com/half", 0.5f).Build();
            var quarter = new VastFractionalProgressTracker.Builder("https://track.example.com/quarter", 0.25f).MessageType(quartile).Build();
            var ordered = new List<VastFractionalProgressTracker> { half, quarter };
            ordered.Sort((a, b) => a.CompareTo(b));
            var icon = new VastIconConfig(300, 250, new Java.Lang.Integer(1000), new Java.Lang.Integer(5000), null,
                new List<VastTracker> { click }, "https://example.com/landing", new List<VastTracker> { start });
            return $"click {click.Content} {click.GetMessageType().Name()} repeatable {click.IsRepeatable}; start {start.GetMessageType().Name()} tracked {start.IsTracked}; "
                + $"by fraction [{string.Join(", ", ordered.Select(t => t.TrackingFraction + " " + t.Content))}]; "
                + $"icon {icon.Width}x{icon.Height} offset {icon.OffsetMS} duration {icon.DurationMS.IntValue()} click-through {icon.ClickThroughUri} "
                + $"click trackers same objects {ReferenceEquals(icon.ClickTrackingUris[0], click)}, view trackers {icon.ViewTrackingUris.Count}";
        }

        /// <summary>An MRAID controller of the app: keeps the web view the SDK creates through it.</summary>
        sealed class ExampleMraid : MraidController
        {
            public BaseWebView WebView;

            public ExampleMraid() : base(null, "creative-7", null, true)
            {
            }

            protected override BaseWebView CreateWebView()
            {
                WebView = base.CreateWebView();
                return WebView;
            }

            /// <summary>The ad asks for its own close button; the controller tells its listener (the UseCustomClose event).</summary>
            public bool AskCustomClose()
            {
                bool? told = null;
                UseCustomClose += (s, e) => told = e.P0;
                HandleCustomClose(true);
                return told == true;
            }

            public string Fill(string html)
            {
                DoFillContent(html);
                var page = WebView.ToString();
                return $"{JNIEnv.GetClassNameFromInstance(WebView.Handle)} holds [{html}] {page.Contains(html)} with the MRAID script {page.Contains(MraidJavascript.JavascriptSource)}, size {LayoutParams.Width}x{LayoutParams.Height}";
            }
        }

        /// <summary>5. An MRAID controller fills content through its web view; the web view client and the HTML controller factory make what they name; the MRAID script is there.</summary>
        public static string MraidAndHtml()
        {
            var controller = new ExampleMraid();
            var filled = controller.Fill("<p>ad</p>") + $", custom close reported {controller.AskCustomClose()}";
            var client = new MraidWebViewClient();
            var html = HtmlControllerFactory.Create(null, "creative-8");
            return $"{filled}; client {JNIEnv.GetClassNameFromInstance(client.Handle)}; html controller {html} ({JNIEnv.GetClassNameFromInstance(html.Handle)}); MRAID script {MraidJavascript.JavascriptSource.Trim()}";
        }

        /// <summary>An ad adapter of the app: loads the BaseAd of its class name; notes when Java reaches its override.</summary>
        sealed class ExampleAdapter : AdAdapter
        {
            public bool LoadedOverrideRan;

            public ExampleAdapter(string baseAdClassName) : base(null, baseAdClassName, null)
            {
            }

            public override void OnAdLoaded()
            {
                LoadedOverrideRan = true;
                base.OnAdLoaded();
            }
        }

        static string LoadAdapter(string baseAdClassName)
        {
            var adapter = new ExampleAdapter(baseAdClassName);
            string outcome = "nothing";
            adapter.Load(null);
            adapter.AdLoaded += (s, e) => outcome = "loaded";
            adapter.AdLoadFailed += (s, e) => outcome = "not loaded: " + e.ErrorCode.Name();
            Android.OS.Looper.Pump(20);
            return $"{adapter.BaseAdClassName} {outcome}, ready {adapter.IsReady}, override reached {adapter.LoadedOverrideRan}";
        }

        /// <summary>6. An adapter loads and reports loaded or failed through its events; the factory makes the ad asked for; a visibility controller reports the visible view.</summary>
        public static string AdaptersAndFactories()
        {
            var loaded = LoadAdapter("com.dalvabex.mobileads.BlankAd");
            var failed = LoadAdapter("com.dalvabex.mobileads.FailingAd");
            var ad = BaseAdFactory.Create("com.dalvabex.mobileads.BlankAd");
            string missing;
            try
            {
                BaseAdFactory.Create("com.dalvabex.mobileads.Missing");
                missing = "made";
            }
            catch (Java.Lang.Exception ex)
            {
                missing = ex.Message;
            }

            var context = new Android.Content.ContextWrapper();
            var root = new Android.Widget.FrameLayout(context);
            var shown = new Android.Views.View(context) { LayoutParameters = new Android.Views.ViewGroup.LayoutParams(200, 100) };
            var hidden = new Android.Views.View(context) { LayoutParameters = new Android.Views.ViewGroup.LayoutParams(200, 100), Visibility = Android.Views.ViewStates.Invisible };
            root.AddView(shown);
            root.AddView(hidden);
            Android.Views.Screen.Frame(root);
            var controller = new VisibilityController(context);
            string seen = "no report";
            string Names(IList<Android.Views.View> views) => string.Join(", ", views.Select(v => v == shown ? "shown" : "hidden"));
            controller.VisibilityTracker += (s, e) => seen = $"visible [{Names(e.P0)}] invisible [{Names(e.P1)}]";
            controller.AddView(shown, 50, null);
            controller.AddView(hidden, 50, null);
            controller.ScheduleVisibilityCheck();
            Android.OS.Looper.Pump(20);
            return $"adapter {loaded}; adapter {failed}; factory made {JNIEnv.GetClassNameFromInstance(ad.Handle)}, for a missing class: {missing}; visibility {seen}";
        }
    }
}
