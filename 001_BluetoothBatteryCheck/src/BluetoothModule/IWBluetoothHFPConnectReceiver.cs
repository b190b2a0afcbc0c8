/*
 * Turns headset-profile connection broadcasts into OnDeviceConnected events that carry the
 * device's address, the Headset profile type and the new profile state. A caller registers the
 * receiver with the filter from GetFilter, which matches only the headset connection-state action,
 * and subscribes to the event; OnReceive drops intents that have no device.
 */
using System;
using Android.Bluetooth;
using Android.Content;

namespace BluetoothBatteryCheck.BluetoothModule
{
    public class HFPConnectedEventArgs : EventArgs
    {
        public readonly string macAddress;
        public readonly ProfileType type;
        public readonly ProfileState state;

        public HFPConnectedEventArgs(string address, ProfileType type, ProfileState state)
        {
            this.macAddress = address;
            this.type = type;
            this.state = state;
        }
    }

    /// <summary>
    /// Follows the headset profile's connection changes.
    /// </summary>
    class IWBluetoothHFPConnectReceiver : BroadcastReceiver
    {
        public event EventHandler<HFPConnectedEventArgs> OnDeviceConnected;

        public IntentFilter GetFilter()
        {
            var filter = new IntentFilter();
            filter.AddAction(BluetoothHeadset.ActionConnectionStateChanged);

            return filter;
        }

        public override void OnReceive(Context context, Intent intent)
        {
            var device = (BluetoothDevice)intent.GetParcelableExtra(BluetoothDevice.ExtraDevice);
            if (device == null)
                return;

            // An intent without the state extra yields 0, which is passed on after the cast to
            // ProfileState.
            var state = (ProfileState)intent.GetIntExtra(BluetoothProfile.ExtraState, 0);
            OnDeviceConnected?.Invoke(this, new HFPConnectedEventArgs(device.Address, ProfileType.Headset, state));
        }
    }
}
