// Stand-in for Android's framework R class (Android.Resource in Xamarin): the framework ids the app and its layer lists use.
namespace Android
{
    public sealed partial class Resource
    {
        public sealed partial class Id
        {
            public const int Background = 16908288;
            public const int Progress = 16908301;
            public const int SecondaryProgress = 16908303;
        }
    }
}
