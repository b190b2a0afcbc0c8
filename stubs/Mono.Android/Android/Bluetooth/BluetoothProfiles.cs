// Stand-in for Android's android.bluetooth.BluetoothHeadset and BluetoothA2dp profile proxies: the devices connected
// over the profile, the connection-state broadcast names, and the headset's hidden connect/disconnect (reached by
// reflection, as on the phone), and A2DP's likewise.
using System.Collections.Generic;

namespace Android.Bluetooth
{
    public sealed partial class BluetoothHeadset : Java.Lang.Object, IBluetoothProfile
    {
        public const string ActionConnectionStateChanged = "android.bluetooth.headset.profile.action.CONNECTION_STATE_CHANGED";

        internal BluetoothHeadset()
        {
        }

        public IList<BluetoothDevice> ConnectedDevices => DeviceFile.ConnectedOver(ProfileType.Headset);

        // Hidden API (@hide boolean connect(BluetoothDevice)): found by Class.GetMethod("connect", ...).
        internal bool Connect(BluetoothDevice device) => DeviceFile.ConnectProfile(device.Address, ProfileType.Headset);

        // Hidden API (@hide boolean disconnect(BluetoothDevice)).
        internal bool Disconnect(BluetoothDevice device) => DeviceFile.DisconnectProfile(device.Address, ProfileType.Headset);
    }

    public sealed partial class BluetoothA2dp : Java.Lang.Object, IBluetoothProfile
    {
        public const string ActionConnectionStateChanged = "android.bluetooth.a2dp.profile.action.CONNECTION_STATE_CHANGED";

        internal BluetoothA2dp()
        {
        }

        public IList<BluetoothDevice> ConnectedDevices => DeviceFile.ConnectedOver(ProfileType.A2dp);

        // Hidden API (@hide boolean connect(BluetoothDevice)).
        internal bool Connect(BluetoothDevice device) => DeviceFile.ConnectProfile(device.Address, ProfileType.A2dp);

        // Hidden API (@hide boolean disconnect(BluetoothDevice)).
        internal bool Disconnect(BluetoothDevice device) => DeviceFile.DisconnectProfile(device.Address, ProfileType.A2dp);
    }
}
