// Stand-in for the Java class com.dalvabex.mobileads.DalvaBexInterstitial: loading gives a blank ad and calls
// the listener (loaded, or failed when StandIn.FailingInterstitialLoads says so); show() logs the shown ad and
// calls shown; StandIn.Dismiss() (the user closing it) calls dismissed; destroy() drops the listener and the ad.
using Android.App;
using DalvaBexJava;
using Java.Interop;

namespace com.dalvabex.mobileads
{
    [JavaClass("com/dalvabex/mobileads/DalvaBexInterstitial")]
    public partial class DalvaBexInterstitial
    {
        const string InterstitialSig = "(Lcom/dalvabex/mobileads/DalvaBexInterstitial;)V";

        readonly string adUnitId;
        object interstitialAdListener;
        bool ready;
        bool loading;

        public DalvaBexInterstitial(Activity activity, string adUnitId)
        {
            this.adUnitId = adUnitId;
        }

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
                    Notify("onInterstitialFailed", "(Lcom/dalvabex/mobileads/DalvaBexInterstitial;Lcom/dalvabex/mobileads/DalvaBexErrorCode;)V", this, DalvaBexErrorCode.LOAD_ERROR);
                    return;
                }
                ready = true;
                Notify("onInterstitialLoaded", InterstitialSig, this);
            });
        }

        /// <summary>Shows a loaded ad over the app (the host's back closes it); false when none is loaded.</summary>
        public bool show()
        {
            if (!ready)
                return false;
            ready = false;
            StandIn.ShowingInterstitial = this;
            Android.Util.Log.Info("DalvaBex", "interstitial shown " + adUnitId);
            Notify("onInterstitialShown", InterstitialSig, this);
            return true;
        }

        /// <summary>Drops the listener and any loaded ad; the SDK's lifecycle record notes it.</summary>
        public void destroy()
        {
            interstitialAdListener = null;
            ready = false;
            StandIn.RecordLifecycle("destroy interstitial " + adUnitId);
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
