namespace BluetoothBatteryCheck.Define
{
    /// <summary>
    /// Service record UUIDs the battery readers look for.
    /// </summary>
    class IWBluetoothUUID
    {
        // Hands-Free service (0x111E).
        public static readonly Java.Util.UUID HFP_SERVICE_UUID = Java.Util.UUID.FromString("0000111E-0000-1000-8000-00805F9B34FB");
    }
}
