namespace BluetoothBatteryCheck.Utils
{
    /// <summary>
    /// Per-device battery alert threshold.
    /// </summary>
    public enum NotifyLevelInfo
    {
        none,
        ten,
        twenty,
        thirty,
    }

    /// <summary>
    /// Battery check notification cycle, in minutes.
    /// </summary>
    public enum NotifyTimeInfo
    {
        fifteen = 15,
        thirty = 30,
        sixty = 60,
    }
}
