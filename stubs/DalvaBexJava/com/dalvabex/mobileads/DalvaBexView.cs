// Stand-in for the Java class com.dalvabex.mobileads.DalvaBexView (a banner view): holds its ad unit id and
// listener; loading gives a blank ad (a text line naming the ad unit, added to the managed view) and calls the
// listener's onBannerLoaded, or onBannerFailed when StandIn.FailingBannerLoads says so.
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;
using DalvaBexJava;
using Java.Interop;

namespace com.dalvabex.mobileads
{
    [JavaClass("com/dalvabex/mobileads/DalvaBexView")]
    public partial class DalvaBexView
    {
        const string ViewSig = "(Lcom/dalvabex/mobileads/DalvaBexView;)V";

        readonly Context context;
        string adUnitId;
        object bannerAdListener;
        TextView shownAd;

        public DalvaBexView(Context context, IAttributeSet attrs)
        {
            this.context = context;
        }

        public void setAdUnitId(string adUnitId)
        {
            this.adUnitId = adUnitId;
        }

        public void setBannerAdListener(object bannerAdListener)
        {
            this.bannerAdListener = bannerAdListener;
        }

        public void loadAd()
        {
            var unit = adUnitId;
            StandIn.RecordLoad("banner " + unit);
            bool fail = string.IsNullOrEmpty(unit) || StandIn.TakeFailure(false);
            StandIn.Post(() =>
            {
                if (fail)
                {
                    if (bannerAdListener != null)
                        JavaVM.Call(bannerAdListener, "onBannerFailed", "(Lcom/dalvabex/mobileads/DalvaBexView;Lcom/dalvabex/mobileads/DalvaBexErrorCode;)V", this, DalvaBexErrorCode.LOAD_ERROR);
                    return;
                }
                ShowBlankAd(unit);
                if (bannerAdListener != null)
                    JavaVM.Call(bannerAdListener, "onBannerLoaded", ViewSig, this);
            });
        }

        /// <summary>The loaded ad: one text line naming the ad unit inside the view on screen.</summary>
        void ShowBlankAd(string unit)
        {
            if (!(JavaVM.PeerOf(this) is ViewGroup view))
                return;
            if (shownAd == null)
            {
                shownAd = new TextView(context ?? view.Context);
                view.AddView(shownAd);
            }
            shownAd.Text = "DalvaBex ad " + unit;
        }
    }
}
