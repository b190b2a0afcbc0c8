// The example's jobs: each drives one part of the binding and returns a line describing the result.
using System;
using System.Collections.Generic;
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

        /// <summary>The consent dialog URL generator wrapped from a Java object made through its constructor (it has no bound one).</summary>
        sealed class DialogUrlGenerator : ConsentDialogUrlGenerator
        {
            DialogUrlGenerator(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
            {
            }

            public static DialogUrlGenerator Create(string adUnitId, string currentConsentStatus)
            {
                IntPtr cls = JNIEnv.FindClass("com/dalvabex/common/privacy/ConsentDialogUrlGenerator");
                IntPtr ctor = JNIEnv.GetMethodID(cls, "<init>", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)V");
                IntPtr unit = JNIEnv.NewString(adUnitId), status = JNIEnv.NewString(currentConsentStatus);
                try
                {
                    IntPtr handle = JNIEnv.NewObject(cls, ctor, new JValue(IntPtr.Zero), new JValue(unit), new JValue(status));
                    return new DialogUrlGenerator(handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(unit);
                    JNIEnv.DeleteLocalRef(status);
                }
            }

            public DialogUrlGenerator Versions(string privacyPolicy, string vendorList, bool gdprApplies)
            {
                WithConsentedPrivacyPolicyVersion(privacyPolicy);
                WithConsentedVendorListVersion(vendorList);
                WithGdprApplies(new Java.Lang.Boolean(gdprApplies));
                return this;
            }
        }

        /// <summary>2. A sync response built with its builder hands back what was set; both URL generators make URLs from what they were given.</summary>
        public static string ConsentSync()
        {
            var response = new SyncResponse.Builder()
                .SetIsGdprRegion("1")
                .SetCurrentVendorListVersion("12")
                .SetCurrentPrivacyPolicyLink("https://example.com/privacy")
                .SetCallAgainAfterSecs("300")
                .Build();
            var syncUrl = new SyncUrlGenerator(null, ConsentStatus.Unknown.Value)
                .WithAdUnitId("unit-1")
                .WithLastConsentStatus(ConsentStatus.ExplicitNo)
                .WithGdprApplies(new Java.Lang.Boolean(true))
                .GenerateUrlString("ads.example.com");
            var dialogUrl = DialogUrlGenerator.Create("unit-1", ConsentStatus.ExplicitYes.Value)
                .Versions("3", "12", true)
                .GenerateUrlString("ads.example.com");
            return $"response gdpr region {response.IsGdprRegion}, vendor list {response.CurrentVendorListVersion}, call again after {response.CallAgainAfterSecs}s; sync {syncUrl}; dialog {dialogUrl}";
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
                + $"by fraction [{string.Join(", ", ordered.ConvertAll(t => t.TrackingFraction + " " + t.Content))}]; "
                + $"icon {icon.Width}x{icon.Height} offset {icon.OffsetMS} duration {icon.DurationMS.IntValue()} click-through {icon.ClickThroughUri} "
                + $"click trackers same objects {ReferenceEquals(icon.ClickTrackingUris[0], click)}, view trackers {icon.ViewTrackingUris.Count}";
        }
    
        /// <summary>An impression listener the SDK calls back.</summary>
        sealed class ImpressionLog : Java.Lang.Object, IImpressionListener
        {
            public readonly List<string> Lines = new List<string>();

            public void OnImpression(string adUnitId, ImpressionData data) => Lines.Add($"{adUnitId} ({data.AdUnitName}, {data.Currency})");
        }

        /// <summary>A Java object made through a constructor the binding does not bind, wrapped as T.</summary>
        static T NewJava<T>(string className, string signature, params JValue[] args) where T : class, IJavaObject
        {
            IntPtr cls = JNIEnv.FindClass(className);
            IntPtr ctor = JNIEnv.GetMethodID(cls, "<init>", signature);
            return Java.Lang.Object.GetObject<T>(JNIEnv.NewObject(cls, ctor, args), JniHandleOwnership.TransferLocalRef);
        }

        static JValue Str(string value) => new JValue(JNIEnv.NewString(value));

        /// <summary>3. A single impression reaches the registered listener; the rate tracker keeps a record per ad unit; a multi-ad response iterates its ads.</summary>
        public static string ImpressionsAndRequests()
        {
            var log = new ImpressionLog();
            ImpressionsEmitter.AddListener(log);
            var data = NewJava<ImpressionData>("com/dalvabex/network/ImpressionData", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", Str("unit-1"), Str("Banner"), Str("USD"));
            new SingleImpression("unit-1", data).SendImpression();
            ImpressionsEmitter.RemoveListener(log);
            new SingleImpression("unit-2", data).SendImpression();

            var tracker = RequestRateTracker.Instance;
            IntPtr register = JNIEnv.GetMethodID(JNIEnv.FindClass("com/dalvabex/network/RequestRateTracker"), "registerRateLimit", "(Ljava/lang/String;Ljava/lang/Integer;Ljava/lang/String;)V");
            var interval = new Java.Lang.Integer(30000);
            JNIEnv.CallVoidMethod(tracker.Handle, register, new[] { Str("unit-1"), new JValue(interval), Str("too many requests") });
            var record = tracker.GetRecordForAdUnit("unit-1");
            var none = tracker.GetRecordForAdUnit("unit-2");

            var ads = new Java.Lang.Object[]
            {
                NewJava<Java.Lang.Object>("com/dalvabex/network/AdResponse", "(Ljava/lang/String;Ljava/lang/String;)V", Str("unit-1"), Str("html")),
                NewJava<Java.Lang.Object>("com/dalvabex/network/AdResponse", "(Ljava/lang/String;Ljava/lang/String;)V", Str("unit-1"), Str("mraid")),
            };
            var response = NewJava<MultiAdResponse>("com/dalvabex/network/MultiAdResponse", "([Lcom/dalvabex/network/AdResponse;Ljava/lang/String;)V", new JValue(JNIEnv.NewArray(ads)), Str("https://ads.example.com/fail"));
            var iterated = new List<string>();
            while (response.HasNext)
                iterated.Add(response.Next().ToString());
            return $"impressions [{string.Join("; ", log.Lines)}]; unit-1 record {record?.MBlockIntervalMs} ms \"{record?.MReason}\", unit-2 record {(none == null ? "none" : "?")}; "
                + $"responses [{string.Join(", ", iterated)}], fail URL {response.FailURL}";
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
            adapter.AdLoadFailed += (s, e) => outcome = "failed " + e.ErrorCode.Name();
            Android.OS.Looper.Pump(20);
            return $"{adapter.BaseAdClassName} {outcome}, ready {adapter.IsReady}, override reached {adapter.LoadedOverrideRan}";
        }

        /// <summary>An ad network's adapter configuration in the app; the SDK makes it from its Java name.</summary>
        [Register("com/example/dalvabex/ExampleAdapterConfiguration")]
        sealed class ExampleAdapterConfiguration : Java.Lang.Object, IAdapterConfiguration, IDalvaBexAdvancedBidder
        {
            IDictionary<string, string> cached = new Dictionary<string, string>();

            public string AdapterVersion => "1.2.0";

            public string DalvaBexNetworkName => "example";

            public string NetworkSdkVersion => "9.9";

            public string CreativeNetworkName => "example-bidder";

            public IDictionary<string, string> DalvaBexRequestOptions { get; set; } = new Dictionary<string, string>();

            public string GetBiddingToken(Android.Content.Context context) => "token";

            public string GetToken(Android.Content.Context context) => "token";

            public IDictionary<string, string> GetCachedInitializationParameters(Android.Content.Context context) => cached;

            public void SetCachedInitializationParameters(Android.Content.Context context, IDictionary<string, string> parameters) => cached = parameters;
        }

        sealed class InitListener : Java.Lang.Object, ISdkInitializationListener
        {
            public bool Finished;

            public void OnInitializationFinished() => Finished = true;
        }

        static string Configurations()
        {
            var listener = new InitListener();
            var manager = NewJava<AdapterConfigurationManager>("com/dalvabex/common/AdapterConfigurationManager", "(Lcom/dalvabex/common/SdkInitializationListener;)V", new JValue(listener));
            var name = Java.Lang.Class.FromType(typeof(ExampleAdapterConfiguration)).Name;
            manager.Initialize(null, new HashSet<string> { name },
                new Dictionary<string, IDictionary<string, string>> { [name] = new Dictionary<string, string> { ["app_id"] = "42" } },
                new Dictionary<string, IDictionary<string, string>> { [name] = new Dictionary<string, string> { ["test"] = "1" } });
            Android.OS.Looper.Pump(20);
            return $"configurations [{string.Join("; ", manager.AdapterConfigurationInfo)}], advanced bidders [{string.Join(", ", manager.AdvancedBidderNames)}], initialization finished {listener.Finished}";
        }

        /// <summary>6. An adapter loads and reports loaded or failed through its events; the factory makes the ad asked for; a visibility controller reports the visible view.</summary>
        public static string AdaptersAndFactories()
        {
            var loaded = LoadAdapter("com.dalvabex.mobileads.BlankAd");
            var failed = LoadAdapter("com.dalvabex.mobileads.NoFillAd");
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
            controller.VisibilityTracker += (s, e) => seen = $"visible [{string.Join(", ", e.P0.ConvertAll(v => v == shown ? "shown" : "hidden"))}] invisible [{string.Join(", ", e.P1.ConvertAll(v => v == shown ? "shown" : "hidden"))}]";
            controller.AddView(shown, 50, null);
            controller.AddView(hidden, 50, null);
            controller.ScheduleVisibilityCheck();
            Android.OS.Looper.Pump(20);
            return $"adapter {loaded}; adapter {failed}; {Configurations()}; factory made {JNIEnv.GetClassNameFromInstance(ad.Handle)}, for a missing class: {missing}; visibility {seen}";
        }
            /// <summary>An MRAID controller of the app: keeps the web view the SDK creates through it.</summary>
        sealed class ExampleMraid : MraidController
        {
            public BaseWebView WebView;

            public ExampleMraid(PlacementType placementType) : base(null, "creative-7", placementType, true)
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
                var size = LayoutParams;
                return $"{JNIEnv.GetClassNameFromInstance(WebView.Handle)} holds {WebView.ToString().Length} chars with the MRAID script {WebView.ToString().Contains("window.mraid")} and [{html}] {WebView.ToString().Contains(html)}, size {size.Width}x{size.Height}";
            }
        }

        /// <summary>5. An MRAID controller fills content through its web view; the web view client and the HTML controller factory make what they name; the MRAID script is there.</summary>
        public static string MraidAndHtml()
        {
            var controller = new ExampleMraid(PlacementType.Interstitial);
            var interstitial = controller.Fill("<p>ad</p>") + $", custom close reported {controller.AskCustomClose()}";
            var inline = new ExampleMraid(PlacementType.Inline).Fill("<p>banner</p>");
            var client = new MraidWebViewClient();
            var html = HtmlControllerFactory.Create(null, "creative-8");
            var script = MraidJavascript.JavascriptSource;
            return $"interstitial: {interstitial}; inline: {inline}; client {JNIEnv.GetClassNameFromInstance(client.Handle)}; html controller {html} ({JNIEnv.GetClassNameFromInstance(html.Handle)}); MRAID script {script.Length} chars, defines mraid {script.Contains("window.mraid")}";
        }
    }

    static class ListExtensions
    {
        public static List<string> ConvertAll<T>(this IList<T> items, Func<T, string> convert)
        {
            var result = new List<string>();
            foreach (var item in items)
                result.Add(convert(item));
            return result;
        }
    }
}
