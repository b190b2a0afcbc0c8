using System;

namespace BluetoothBatteryCheck.BluetoothModule
{
    /// <summary>
    /// One reading for a device: the main level and both earbud levels (-2 when not reported).
    /// </summary>
    class BatteryLevelEventArgs : EventArgs
    {
        public readonly string macAddress;
        public readonly BatteryLevelData batteryLevel;

        private BatteryLevelEventArgs(string macAddress, BatteryLevelData batteryLevel)
        {
            this.macAddress = macAddress;
            this.batteryLevel = batteryLevel;
        }

        public class Builder
        {
            private readonly string macAddress;
            private readonly BatteryLevelData batteryLevel;

            public Builder(string macAddress, int mainLevel)
            {
                this.macAddress = macAddress;
                batteryLevel = new BatteryLevelData { mainLevel = mainLevel, leftBudsLevel = -2, rightBudsLevel = -2 };
            }

            public Builder SetEarbudsLevel(int left, int right)
            {
                batteryLevel.leftBudsLevel = left;
                batteryLevel.rightBudsLevel = right;
                return this;
            }

            public BatteryLevelEventArgs Build()
            {
                return new BatteryLevelEventArgs(macAddress, batteryLevel);
            }
        }
    }

    /// <summary>
    /// Outcome of a reading. The failures from READ_FAIL to NO_DATEF_RECEIVED must stay together.
    /// </summary>
    enum BatteryLevelResult
    {
        SUCCESS,
        NOT_SUPPORTED,
        SOCKET_ERROR,
        READ_FAIL,
        SOCKET_NOT_CONNECTED,
        NO_DATEF_RECEIVED,
    }
}
