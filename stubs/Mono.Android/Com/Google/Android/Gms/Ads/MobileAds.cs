// Stand-in for Google's com.google.android.gms.ads.MobileAds: the app only imports the namespace; no ad network here.
namespace Com.Google.Android.Gms.Ads
{
    public partial class MobileAds : Java.Lang.Object
    {
        MobileAds()
        {
        }
    }
}
