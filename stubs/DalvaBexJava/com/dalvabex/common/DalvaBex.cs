// Stand-in for the Java class com.dalvabex.common.DalvaBex: the SDK's static entry (its personal information
// manager, start, and the activity lifecycle calls, which it records).
using Android.App;
using Android.Content;
using DalvaBexJava;
using Java.Interop;
using com.dalvabex.common.privacy;

namespace com.dalvabex.common
{
    [JavaClass("com/dalvabex/common/DalvaBex")]
    public static partial class DalvaBex
    {
        static readonly object gate = new object();
        static PersonalInfoManager personalInfoManager;

        /// <summary>The one PersonalInfoManager, made on first use with the application context.</summary>
        public static PersonalInfoManager getPersonalInformationManager()
        {
            lock (gate)
            {
                if (personalInfoManager == null)
                    personalInfoManager = new PersonalInfoManager(Application.Context, null, null);
                return personalInfoManager;
            }
        }

        public static void onResume(Activity activity) => StandIn.RecordLifecycle("onResume " + activity?.GetType().Name);

        public static void onPause(Activity activity) => StandIn.RecordLifecycle("onPause " + activity?.GetType().Name);

        public static void onStop(Activity activity) => StandIn.RecordLifecycle("onStop " + activity?.GetType().Name);

        internal static void Reset()
        {
            lock (gate)
            {
                personalInfoManager = null;
            }
        }
    }
}
