// Stand-in for the Java classes com.dalvabex.mobileads.AdAdapter (loads its BaseAd, made by BaseAdFactory from
// a class name, and tells its load listener loaded or failed; passes ad events on to its interaction
// listener), BaseAd and AdData; BlankAd and FailingAd are the stand-in's own BaseAds (a blank ad, and none).
using Android.Content;
using DalvaBexJava;
using Java.Interop;
using com.dalvabex.mobileads.factories;

namespace com.dalvabex.mobileads
{
    [JavaClass("com/dalvabex/mobileads/AdData")]
    public partial class AdData
    {
    }

    /// <summary>The binding binds no member of BaseAd: what the adapter asks of it is the stand-in's own.</summary>
    [JavaClass("com/dalvabex/mobileads/BaseAd")]
    public abstract partial class BaseAd
    {
        /// <summary>The ad network that gives the ad: the stand-in itself.</summary>
        internal string NetworkId => "dalvabex";

        /// <summary>Loads the ad; false when there is none to give.</summary>
        internal abstract bool Load();
    }

    /// <summary>Stand-in only: a BaseAd whose load gives a blank ad.</summary>
    [JavaClass("com/dalvabex/mobileads/BlankAd")]
    public partial class BlankAd : BaseAd
    {
        internal override bool Load() => true;
    }

    [JavaClass("com/dalvabex/mobileads/AdAdapter")]
    public partial class AdAdapter
    {
        const string ErrorSig = "(Lcom/dalvabex/mobileads/DalvaBexErrorCode;)V";

        protected Context mContext;
        protected AdData mAdData;
        protected BaseAd mBaseAd;
        protected object mLoadListener;
        protected object mInteractionListener;
        protected object mTimeout;
        protected bool mIsReady;
        protected bool mInvalidated;

        public AdAdapter(Context context, string className, AdData adData)
        {
            mContext = context;
            mAdData = adData;
            mBaseAd = BaseAdFactory.create(className);
        }

        public bool isReady() => mIsReady;

        public string getAdNetworkId() => mBaseAd?.NetworkId;

        public string getBaseAdClassName() => mBaseAd == null ? null : JavaVM.ClassNameOf(mBaseAd).Replace('/', '.');

        public bool isAutomaticImpressionAndClickTrackingEnabled() => true;

        public void setLoadListener(object loadListener)
        {
            mLoadListener = loadListener;
        }

        public void setInteractionListener(object interactionListener)
        {
            mInteractionListener = interactionListener;
        }

        /// <summary>Loads the BaseAd on the main thread, then answers through onAdLoaded / onAdLoadFailed (which a managed subclass may override).</summary>
        public void load(object loadListener)
        {
            mLoadListener = loadListener;
            StandIn.Post(() =>
            {
                if (mInvalidated)
                    return;
                if (mBaseAd != null && mBaseAd.Load())
                    JavaVM.Call(this, "onAdLoaded", "()V");
                else
                    JavaVM.Call(this, "onAdLoadFailed", ErrorSig, DalvaBexErrorCode.LOAD_ERROR);
            });
        }

        public void onAdLoaded()
        {
            mIsReady = true;
            Tell(mLoadListener, "onAdLoaded", "()V");
        }

        public void onAdLoadFailed(DalvaBexErrorCode errorCode)
        {
            mIsReady = false;
            Tell(mLoadListener, "onAdLoadFailed", ErrorSig, errorCode);
        }

        public void onAdShown() => Tell(mInteractionListener, "onAdShown", "()V");

        public void onAdClicked() => Tell(mInteractionListener, "onAdClicked", "()V");

        public void onAdImpression() => Tell(mInteractionListener, "onAdImpression", "()V");

        public void onAdDismissed()
        {
            mIsReady = false;
            Tell(mInteractionListener, "onAdDismissed", "()V");
        }

        public void onAdFailed(DalvaBexErrorCode errorCode) => Tell(mInteractionListener, "onAdFailed", ErrorSig, errorCode);

        public void onAdComplete(object dalvaBexReward) => Tell(mInteractionListener, "onAdComplete", "(Lcom/dalvabex/common/DalvaBexReward;)V", dalvaBexReward);

        public void onAdExpanded() => Tell(mInteractionListener, "onAdExpanded", "()V");

        public void onAdCollapsed() => Tell(mInteractionListener, "onAdCollapsed", "()V");

        public void onAdPauseAutoRefresh() => Tell(mInteractionListener, "onAdPauseAutoRefresh", "()V");

        public void onAdResumeAutoRefresh() => Tell(mInteractionListener, "onAdResumeAutoRefresh", "()V");

        static void Tell(object listener, string name, string signature, params object[] args)
        {
            if (listener != null)
                JavaVM.Call(listener, name, signature, args);
        }
    }
}

namespace com.dalvabex.mobileads
{
    /// <summary>Stand-in only: a BaseAd that never has an ad to give (its load fails).</summary>
    [JavaClass("com/dalvabex/mobileads/FailingAd")]
    public partial class FailingAd : BaseAd
    {
        internal override bool Load() => false;
    }
}
