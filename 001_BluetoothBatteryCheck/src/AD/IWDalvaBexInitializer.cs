using Android.Content;
using DalvaBex.Common;

namespace BluetoothBatteryCheck.AD
{
    /// <summary>
    /// Starts the DalvaBex SDK for the banner unit; IsInitialized turns true once the SDK reports it has
    /// started.
    /// </summary>
    internal class IWDalvaBexInitializer : Java.Lang.Object, ISdkInitializationListener
    {
        public static bool IsInitialized { get; private set; }

        IWDalvaBexInitializer()
        {
        }

        public static void Initialize(Context context)
        {
            var sdkConfiguration = new SdkConfiguration.Builder(IWDalvaBexUnitIds.DALVABEX_BANNER_AD_UNIT_ID).Build();
            DalvaBex.Common.DalvaBex.InitializeSdk(context, sdkConfiguration, new IWDalvaBexInitializer());
        }

        public void OnInitializationFinished()
        {
            IsInitialized = true;
        }
    }
}
