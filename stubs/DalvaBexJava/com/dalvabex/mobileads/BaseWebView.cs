// Stand-in for the Java classes com.dalvabex.mobileads.BaseWebView (an ad's web view; it keeps the page it was
// given), HtmlController and the factory com.dalvabex.mobileads.factories.HtmlControllerFactory that makes it.
using System;
using Android.Content;
using Java.Interop;

namespace com.dalvabex.mobileads
{
    [JavaClass("com/dalvabex/mobileads/BaseWebView")]
    public partial class BaseWebView
    {
        string baseUrl, data;

        public BaseWebView(Context context)
        {
        }

        public void loadDataWithBaseURL(string baseUrl, string data, string mimeType, string encoding, string historyUrl)
        {
            this.baseUrl = baseUrl;
            this.data = data;
        }

        public string getUrl() => baseUrl;

        public override string ToString() => $"BaseWebView{{{baseUrl}: {data}}}";
    }

    [JavaClass("com/dalvabex/mobileads/HtmlController")]
    public partial class HtmlController
    {
        readonly string dspCreativeId;

        public HtmlController(Context context, string dspCreativeId)
        {
            this.dspCreativeId = dspCreativeId;
        }

        public string getDspCreativeId() => dspCreativeId;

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
