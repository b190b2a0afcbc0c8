// Stand-in for java.net.URLConnection / java.net.HttpURLConnection as Xamarin binds them: the abstract
// members a subclass (DalvaBexHttpUrlConnection) implements.
using System;
using Android.Runtime;

namespace Java.Net
{
    [Register("java/net/URLConnection", DoNotGenerateAcw = true)]
    public abstract partial class URLConnection : Java.Lang.Object
    {
        protected URLConnection(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Declares only connect() on URLConnection; the Xamarin binding also has the class's other
        /// members, such as InputStream.
        /// </summary>
        [Register("connect", "()V", "GetConnectHandler")]
        public abstract void Connect();
    }

    [Register("java/net/HttpURLConnection", DoNotGenerateAcw = true)]
    public abstract partial class HttpURLConnection : URLConnection
    {
        protected HttpURLConnection(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register("disconnect", "()V", "GetDisconnectHandler")]
        public abstract void Disconnect();

        [Register("usingProxy", "()Z", "GetUsingProxyHandler")]
        public abstract bool UsingProxy();
    }
}
