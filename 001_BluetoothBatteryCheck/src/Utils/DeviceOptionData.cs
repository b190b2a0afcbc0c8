/*
 * Per-device settings, keyed by MAC address, that PreferencesHelper stores as one JSON list.
 */
namespace BluetoothBatteryCheck.Utils
{
    class DeviceOptionData
    {
        public string MacAddress { get; set; } = string.Empty;
        public string NickName { get; set; } = string.Empty;
        public NotifyLevelInfo BatteryLevelNotify { get; set; }
        public string AutorunPackage { get; set; } = string.Empty;
    }
}
