// Stand-in for the Java classes com.dalvabex.mobileads.DalvaBexWebViewController (a web view ad's controller)
// and com.dalvabex.mraid.MraidController (fills an MRAID ad's HTML, with the MRAID
// script, into the web view it creates; closes; tells its listener about custom close), PlacementType and
// MraidWebViewClient.
using Android.Content;
using Android.Views;
using Java.Interop;
using com.dalvabex.mobileads;
using com.dalvabex.mobileads.resource;

namespace com.dalvabex.mraid
{
    [JavaClass("com/dalvabex/mraid/PlacementType")]
    public sealed partial class PlacementType : JavaEnum
    {
        public static readonly PlacementType INLINE = new PlacementType("INLINE", 0);
        public static readonly PlacementType INTERSTITIAL = new PlacementType("INTERSTITIAL", 1);

        PlacementType(string name, int ordinal) : base(name, ordinal)
        {
        }

        public static PlacementType valueOf(string name) => ValueOf<PlacementType>(name);

        public static PlacementType[] values() => Values<PlacementType>();
    }

    [JavaClass("com/dalvabex/mraid/MraidWebViewClient")]
    public partial class MraidWebViewClient
    {
        public MraidWebViewClient()
        {
        }
    }

    [JavaClass("com/dalvabex/mraid/MraidController")]
    public partial class MraidController : DalvaBexWebViewController
    {
        readonly PlacementType placementType;
        readonly bool allowCustomClose;
        object useCustomCloseListener;
        bool closed;

        public MraidController(Context context, string dspCreativeId, PlacementType placementType, bool allowCustomClose)
            : base(context, dspCreativeId)
        {
            this.placementType = placementType ?? PlacementType.INLINE;
            this.allowCustomClose = allowCustomClose;
        }

        /// <summary>An interstitial fills the screen; an inline ad takes the size of its content.</summary>
        public override ViewGroup.LayoutParams getLayoutParams()
        {
            return placementType == PlacementType.INTERSTITIAL
                ? new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent)
                : new ViewGroup.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
        }

        public override BaseWebView createWebView() => new BaseWebView(mContext);

        /// <summary>Makes the web view (through createWebView, which a managed subclass may override) and loads the page with the MRAID script.</summary>
        public override void doFillContent(string htmlData)
        {
            mWebView = (BaseWebView)JavaVM.Call(this, "createWebView", "()Lcom/dalvabex/mobileads/BaseWebView;");
            var page = "<html><head><script>" + MraidJavascript.JAVASCRIPT_SOURCE + "</script><script>window.mraidPlacementType='" + placementType.name().ToLowerInvariant() + "';</script></head><body>" + htmlData + "</body></html>";
            mWebView?.loadDataWithBaseURL("https://ads.dalvabex.com/", page, "text/html", "UTF-8", null);
        }

        public void setUseCustomCloseListener(object listener)
        {
            useCustomCloseListener = listener;
        }

        protected void handleCustomClose(bool useCustomClose)
        {
            if (useCustomCloseListener != null)
                JavaVM.Call(useCustomCloseListener, "useCustomCloseChanged", "(Z)V", useCustomClose && allowCustomClose);
        }

        protected void handleClose()
        {
            closed = true;
            mWebView = null;
        }

        public bool IsClosed => closed;
    }
}

namespace com.dalvabex.mobileads
{
    [JavaClass("com/dalvabex/mobileads/DalvaBexWebViewController")]
    public abstract partial class DalvaBexWebViewController
    {
        protected readonly Context mContext;
        protected readonly string mDspCreativeId;
        protected BaseWebView mWebView;

        protected DalvaBexWebViewController(Context context, string dspCreativeId)
        {
            mContext = context;
            mDspCreativeId = dspCreativeId;
        }

        public abstract ViewGroup.LayoutParams getLayoutParams();

        public abstract BaseWebView createWebView();

        public abstract void doFillContent(string htmlData);
    }
}
