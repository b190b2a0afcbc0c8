// Stand-in for Android's android.webkit.WebView / WebViewClient / ConsoleMessage / JsResult as the ad SDK's
// binding uses them (bases and parameter types).
using System;
using Android.Runtime;

namespace Android.Webkit
{
    [Register("android/webkit/WebView", DoNotGenerateAcw = true)]
    public partial class WebView : Android.Views.ViewGroup
    {
        protected WebView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }

    [Register("android/webkit/WebViewClient", DoNotGenerateAcw = true)]
    public partial class WebViewClient : Java.Lang.Object
    {
        public WebViewClient()
        {
        }

        protected WebViewClient(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }

    [Register("android/webkit/ConsoleMessage", DoNotGenerateAcw = true)]
    public partial class ConsoleMessage : Java.Lang.Object
    {
        protected ConsoleMessage(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }

    [Register("android/webkit/JsResult", DoNotGenerateAcw = true)]
    public partial class JsResult : Java.Lang.Object
    {
        protected JsResult(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
