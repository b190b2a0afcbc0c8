// Stand-in for the Java classes com.dalvabex.mobileads.DalvaBexWebViewController (a web view ad's controller)
// and com.dalvabex.mraid.MraidController (fills an MRAID ad's HTML, with the MRAID script, into the web view it
// creates; closes; tells its listener about custom close), and MraidWebViewClient. The binding names no
// placement type, so every ad's web view fills its container.
using Android.Content;
using Android.Views;
using Java.Interop;
using com.dalvabex.mobileads;
using com.dalvabex.mobileads.resource;

namespace com.dalvabex.mraid
{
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
        readonly bool allowCustomClose;
        object useCustomCloseListener;

        public MraidController(Context context, string dspCreativeId, object placementType, bool allowCustomClose)
            : base(context)
        {
            this.allowCustomClose = allowCustomClose;
        }

        public override ViewGroup.LayoutParams getLayoutParams()
        {
            return new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent);
        }

        public override BaseWebView createWebView() => new BaseWebView(mContext);

        /// <summary>Makes the web view (through createWebView, which a managed subclass may override) and loads the page with the MRAID script.</summary>
        public override void doFillContent(string htmlData)
        {
            mWebView = (BaseWebView)JavaVM.Call(this, "createWebView", "()Lcom/dalvabex/mobileads/BaseWebView;");
            var page = "<html><head><script>" + MraidJavascript.JAVASCRIPT_SOURCE + "</script></head><body>" + htmlData + "</body></html>";
            mWebView?.LoadPage(page);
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
            mWebView = null;
        }
    }
}

namespace com.dalvabex.mobileads
{
    [JavaClass("com/dalvabex/mobileads/DalvaBexWebViewController")]
    public abstract partial class DalvaBexWebViewController
    {
        protected readonly Context mContext;
        protected BaseWebView mWebView;

        protected DalvaBexWebViewController(Context context)
        {
            mContext = context;
        }

        public abstract ViewGroup.LayoutParams getLayoutParams();

        public abstract BaseWebView createWebView();

        public abstract void doFillContent(string htmlData);
    }
}
