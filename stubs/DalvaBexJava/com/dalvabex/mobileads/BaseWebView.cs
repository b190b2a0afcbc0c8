// Stand-in for the Java classes com.dalvabex.mobileads.BaseWebView (an ad's web view; it keeps the page it was
// given), HtmlController and the factory com.dalvabex.mobileads.factories.HtmlControllerFactory that makes it.
using Android.Content;
using Java.Interop;

namespace com.dalvabex.mobileads
{
    [JavaClass("com/dalvabex/mobileads/BaseWebView")]
    public partial class BaseWebView
    {
        string data;

        internal BaseWebView(Context context)
        {
        }

        internal void LoadPage(string page)
        {
            data = page;
        }

        public override string ToString() => $"BaseWebView{{{data}}}";
    }

    [JavaClass("com/dalvabex/mobileads/HtmlController")]
    public partial class HtmlController
    {
        readonly string dspCreativeId;

        internal HtmlController(Context context, string dspCreativeId)
        {
            this.dspCreativeId = dspCreativeId;
        }

        public override string ToString() => $"HtmlController{{{dspCreativeId}}}";
    }
}

namespace com.dalvabex.mobileads.factories
{
    [JavaClass("com/dalvabex/mobileads/factories/HtmlControllerFactory")]
    public partial class HtmlControllerFactory
    {
        protected static HtmlControllerFactory instance = new HtmlControllerFactory();

        public HtmlControllerFactory()
        {
        }

        public static void setInstance(HtmlControllerFactory factory)
        {
            instance = factory ?? new HtmlControllerFactory();
        }

        public static HtmlController create(Context context, string dspCreativeId)
        {
            return (HtmlController)JavaVM.Call(instance, "internalCreate", "(Landroid/content/Context;Ljava/lang/String;)Lcom/dalvabex/mobileads/HtmlController;", context, dspCreativeId);
        }

        protected HtmlController internalCreate(Context context, string dspCreativeId) => new HtmlController(context, dspCreativeId);
    }
}
