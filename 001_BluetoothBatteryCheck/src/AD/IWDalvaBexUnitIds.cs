namespace BluetoothBatteryCheck.AD
{
    /// <summary>
    /// The app's ad units.
    /// </summary>
    class IWDalvaBexUnitIds
    {
        public const string DALVABEX_BANNER_AD_UNIT_ID = "bbc_banner_main";
        public const string DALVABEX_INTERSTITIAL_AD_UNIT_ID = "bbc_interstitial_refresh";
    }
}
