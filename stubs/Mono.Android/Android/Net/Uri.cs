// Stand-in for Android's android.net.Uri: a parsed URI string (scheme and the rest).
namespace Android.Net
{
    public partial class Uri : Java.Lang.Object
    {
        readonly string text;

        Uri(string text)
        {
            this.text = text;
        }

        public static Uri Parse(string uriString) => new Uri(uriString);

        public string Scheme
        {
            get
            {
                int colon = text.IndexOf(':');
                return colon > 0 ? text.Substring(0, colon) : null;
            }
        }

        public string SchemeSpecificPart
        {
            get
            {
                int colon = text.IndexOf(':');
                return colon >= 0 ? text.Substring(colon + 1) : text;
            }
        }

        public override bool Equals(object obj) => obj is Uri other && other.text == text;

        public override int GetHashCode() => text.GetHashCode();

        public override string ToString() => text;
    }
}
