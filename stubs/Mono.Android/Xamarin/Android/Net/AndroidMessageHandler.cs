// Stand-in for Xamarin's Xamarin.Android.Net.AndroidMessageHandler: the app only imports the namespace, so the
// handler is the plain .NET one.
namespace Xamarin.Android.Net
{
    public partial class AndroidMessageHandler : System.Net.Http.HttpClientHandler
    {
    }
}
