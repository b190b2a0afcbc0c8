// Stand-in for the Java class com.dalvabex.common.BaseUrlGenerator: builds a URL from a host, a path and
// query parameters added in order (values URL-encoded, unset values left out).
using System;
using System.Text;
using Java.Interop;

namespace com.dalvabex.common
{
    [JavaClass("com/dalvabex/common/BaseUrlGenerator")]
    public abstract partial class BaseUrlGenerator
    {
        StringBuilder url;
        bool first;

        public abstract string generateUrlString(string serverHostname);

        protected void initUrlString(string serverHostname, string path)
        {
            url = new StringBuilder("https://").Append(serverHostname).Append(path);
            first = true;
        }

        protected void addParam(string key, string value)
        {
            if (string.IsNullOrEmpty(value))
                return;
            url.Append(first ? '?' : '&').Append(key).Append('=').Append(Uri.EscapeDataString(value));
            first = false;
        }

        protected void addParam(string key, bool? value)
        {
            if (value != null)
                addParam(key, value.Value ? "1" : "0");
        }

        protected string getFinalUrlString() => url.ToString();
    }
}
