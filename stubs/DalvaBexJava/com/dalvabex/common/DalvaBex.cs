// Stand-in for the Java class com.dalvabex.common.DalvaBex: the SDK's static entry (its personal information
// manager, start, and the activity lifecycle calls, which it records). Its state belongs to the app's process:
// a new Application (the host's restart) starts it afresh.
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
        static Context process;

        /// <summary>Forgets the state of an earlier process once the app runs with a new Application.</summary>
        static void EnsureProcess()
        {
            var current = Application.Context;
            if (ReferenceEquals(current, process))
                return;
            process = current;
            personalInfoManager = null;
            StandIn.ShowingInterstitial = null;
        }

        /// <summary>Starts the SDK with the configuration; the listener hears onInitializationFinished once it has started.</summary>
        public static void initializeSdk(Context context, SdkConfiguration sdkConfiguration, object sdkInitializationListener)
        {
            lock (gate)
            {
                EnsureProcess();
                if (personalInfoManager == null)
                    personalInfoManager = new PersonalInfoManager(context, sdkConfiguration?.getAdUnitId(), null);
            }
            StandIn.RecordLifecycle("initializeSdk " + sdkConfiguration?.getAdUnitId());
            if (sdkInitializationListener != null)
                StandIn.Post(() => JavaVM.Call(sdkInitializationListener, "onInitializationFinished", "()V"));
        }

        /// <summary>The one PersonalInfoManager, made on first use with the application context.</summary>
        public static PersonalInfoManager getPersonalInformationManager()
        {
            lock (gate)
            {
                EnsureProcess();
                if (personalInfoManager == null)
                    personalInfoManager = new PersonalInfoManager(Application.Context, null, null);
                return personalInfoManager;
            }
        }

        public static void onResume(Activity activity) => StandIn.RecordLifecycle("onResume " + activity?.GetType().Name);

        public static void onPause(Activity activity) => StandIn.RecordLifecycle("onPause " + activity?.GetType().Name);

        public static void onStop(Activity activity) => StandIn.RecordLifecycle("onStop " + activity?.GetType().Name);

        public static void onDestroy(Activity activity) => StandIn.RecordLifecycle("onDestroy " + activity?.GetType().Name);
    }
}
