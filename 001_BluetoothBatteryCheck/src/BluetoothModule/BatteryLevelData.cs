namespace BluetoothBatteryCheck.BluetoothModule
{
    /// <summary>
    /// Battery levels of one device: 0 to 100 is a percentage, a negative value is a status code
    /// (-1 error, -2 not supported, -3 timeout, -4 socket not connected, -7 socket failure).
    /// </summary>
    public class BatteryLevelData
    {
        public const int LoadingBattery = -5;
        public const int Danger = -6;

        // A new entry has no reading yet, so it shows as unknown.
        public int mainLevel = -1;
        public int leftBudsLevel = -1;
        public int rightBudsLevel = -1;
    }

    /// <summary>
    /// Row style: Mark3 rows also show the left and right buds and the case.
    /// </summary>
    public enum BatteryMark
    {
        Mark1 = 1,
        Mark2 = 2,
        Mark3 = 3,
    }

    /// <summary>
    /// Device categories; the names are logged as analytics values.
    /// </summary>
    public enum SupportCategory
    {
        UNKNOWN,
        SOUND,
        HEALTH,
        KEYBOARD,
        CONTROLLER,
        ETC,
    }
}
