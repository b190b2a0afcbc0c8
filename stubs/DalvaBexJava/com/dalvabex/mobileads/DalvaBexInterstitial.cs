// Stand-in for the Java class com.dalvabex.mobileads.DalvaBexInterstitial: loading gives a blank ad and calls
// the listener (loaded, or failed when StandIn.FailingInterstitialLoads says so); show() starts the SDK's
// fullscreen activity and calls shown; StandIn.Dismiss() (the user closing it) calls dismissed.
using Android.App;
using Android.Content;
using DalvaBexJava;
using Java.Interop;

namespace com.dalvabex.mobileads
{
    [JavaClass("com/dalvabex/mobileads/DalvaBexInterstitial")]
    public partial class DalvaBexInterstitial
    {
        public const string FullscreenActivityName = "com.dalvabex.mobileads.DalvaBexFullscreenActivity";
        const string InterstitialSig = "(Lcom/dalvabex/mobileads/DalvaBexInterstitial;)V";

        readonly Activity activity;
        readonly string adUnitId;
        object interstitialAdListener;
        bool ready;
        bool loading;

        public DalvaBexInterstitial(Activity activity, string adUnitId)
        {
            this.activity = activity;
            this.adUnitId = adUnitId;
        }

        public object getInterstitialAdListener() => interstitialAdListener;

        public void setInterstitialAdListener(object interstitialAdListener)
        {
            this.interstitialAdListener = interstitialAdListener;
        }

        public bool isReady() => ready;

        public void load()
        {
            if (ready || loading)
                return;
            loading = true;
            StandIn.RecordLoad("interstitial " + adUnitId);
            bool fail = string.IsNullOrEmpty(adUnitId) || StandIn.TakeFailure(true);
            StandIn.Post(() =>
            {
                loading = false;
                if (fail)
                {
                    Notify("onInterstitialFailed", "(Lcom/dalvabex/mobileads/DalvaBexInterstitial;Lcom/dalvabex/mobileads/DalvaBexErrorCode;)V", this, DalvaBexErrorCode.NO_FILL);
                    return;
                }
                ready = true;
                Notify("onInterstitialLoaded", InterstitialSig, this);
            });
        }

        /// <summary>Shows a loaded ad in the SDK's fullscreen activity; false when none is loaded.</summary>
        public bool show()
        {
            if (!ready)
                return false;
            ready = false;
            StandIn.ShowingInterstitial = this;
            var intent = new Intent((string)null);
            intent.Component = new ComponentName(activity?.PackageName, FullscreenActivityName);
            activity?.StartActivity(intent);
            Notify("onInterstitialShown", InterstitialSig, this);
            return true;
        }

        internal void Dismissed()
        {
            StandIn.Post(() => Notify("onInterstitialDismissed", InterstitialSig, this));
        }

        void Notify(string name, string signature, params object[] args)
        {
            if (interstitialAdListener != null)
                JavaVM.Call(interstitialAdListener, name, signature, args);
        }
    }
}
