// Stand-in for Android's android.net.Uri: a URI string.
namespace Android.Net
{
    public partial class Uri : Java.Lang.Object
    {
        readonly string text;

        Uri(string text)
        {
            this.text = text;
        }

        /// <summary>
        /// Keeps the string unchecked, while Android throws on null.
        /// </summary>
        public static Uri Parse(string uriString) => new Uri(uriString);

        public override bool Equals(object obj) => obj is Uri other && other.text == text;

        public override int GetHashCode() => text.GetHashCode();

        public override string ToString() => text;
    }
}
