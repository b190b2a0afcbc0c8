// Stand-in for Firebase's com.google.firebase.crashlytics.FirebaseCrashlytics: holds the collection switch; there is
// no crash server here.
namespace Firebase.Crashlytics
{
    public partial class FirebaseCrashlytics : Java.Lang.Object
    {
        FirebaseCrashlytics()
        {
        }

        public static FirebaseCrashlytics Instance { get; } = new FirebaseCrashlytics();

        bool collectionEnabled;

        public void SetCrashlyticsCollectionEnabled(bool enabled) => collectionEnabled = enabled;
    }
}
