// Stand-in for javax.net.ssl.HttpsURLConnection as Xamarin binds it (the namespace the binding imports).
using System;
using Android.Runtime;

namespace Javax.Net.Ssl
{
    [Register("javax/net/ssl/HttpsURLConnection", DoNotGenerateAcw = true)]
    public abstract partial class HttpsURLConnection : Java.Net.HttpURLConnection
    {
        protected HttpsURLConnection(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
