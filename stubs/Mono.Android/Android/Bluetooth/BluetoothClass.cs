// Stand-in for Android's android.bluetooth.BluetoothClass: the device's Class of Device bits.
namespace Android.Bluetooth
{
    public sealed partial class BluetoothClass : Java.Lang.Object
    {
        readonly int value;

        internal BluetoothClass(int value)
        {
            this.value = value;
        }

        /// <summary>The major and minor class bits (0x1FFC).</summary>
        public DeviceClass DeviceClass => (DeviceClass)(value & 0x1FFC);

        /// <summary>The major class bits (0x1F00).</summary>
        public MajorDeviceClass MajorDeviceClass => (MajorDeviceClass)(value & 0x1F00);

        public override bool Equals(object obj) => obj is BluetoothClass other && other.value == value;

        public override int GetHashCode() => value;

        public override string ToString() => value.ToString("x");
    }
}
