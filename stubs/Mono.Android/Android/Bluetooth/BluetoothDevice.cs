// Stand-in for Android's android.bluetooth.BluetoothDevice: a remote device by address, its details read from the
// host's device file; equal by address, as on the phone.
using Android.OS;

namespace Android.Bluetooth
{
    public sealed partial class BluetoothDevice : Java.Lang.Object, IParcelable
    {
        public const string ActionAclConnected = "android.bluetooth.device.action.ACL_CONNECTED";
        public const string ActionAclDisconnected = "android.bluetooth.device.action.ACL_DISCONNECTED";
        public const string ExtraDevice = "android.bluetooth.device.extra.DEVICE";

        // BluetoothDevice.BATTERY_LEVEL_UNKNOWN and BATTERY_LEVEL_BLUETOOTH_OFF (hidden constants).
        const int BatteryLevelUnknown = -1;
        const int BatteryLevelBluetoothOff = -100;

        internal BluetoothDevice(string address)
        {
            Address = address;
        }

        public string Address { get; }

        DeviceFile.Device Known => DeviceFile.Find(Address);

        /// <summary>The remote name, or null for a device the phone has never seen or while the radio is off.</summary>
        public string Name => DeviceFile.RadioOn ? Known?.Name : null;

        public BluetoothClass BluetoothClass => DeviceFile.RadioOn && Known != null ? new BluetoothClass(Known.Class) : null;

        /// <summary>The cached service UUIDs, or null when none are known.</summary>
        public ParcelUuid[] GetUuids()
        {
            var known = Known;
            if (!DeviceFile.RadioOn || known == null || known.Uuids.Count == 0)
            {
                return null;
            }
            var uuids = new ParcelUuid[known.Uuids.Count];
            for (int i = 0; i < uuids.Length; i++)
            {
                uuids[i] = new ParcelUuid(known.Uuids[i]);
            }
            return uuids;
        }

        /// <summary>An unconnected RFCOMM socket to the service record with this UUID.</summary>
        public BluetoothSocket CreateRfcommSocketToServiceRecord(Java.Util.UUID uuid) => new BluetoothSocket(this, uuid);

        // Hidden API (@hide int getBatteryLevel()), found by Class.GetMethod("getBatteryLevel"): the level the system got
        // from the device, for devices that report one (device file "battery=system:<level>") while connected.
        internal int GetBatteryLevel()
        {
            if (!DeviceFile.RadioOn)
            {
                return BatteryLevelBluetoothOff;
            }
            var known = Known;
            if (known == null || !known.Acl || known.Battery != DeviceFile.BatteryKind.System)
            {
                return BatteryLevelUnknown;
            }
            return known.Level;
        }

        public override bool Equals(object obj) => obj is BluetoothDevice other && other.Address == Address;

        public override int GetHashCode() => Address.GetHashCode();

        public override string ToString() => Address;
    }
}
