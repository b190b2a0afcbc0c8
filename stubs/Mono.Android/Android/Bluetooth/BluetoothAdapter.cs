// Stand-in for Android's android.bluetooth.BluetoothAdapter: the phone's radio over the devices of the host's device
// file (bonded devices, remote devices, profile proxies, radio state).
using System;
using System.Collections.Generic;
using Android.Content;
using Android.OS;

namespace Android.Bluetooth
{
    public sealed partial class BluetoothAdapter : Java.Lang.Object
    {
        public const string ActionStateChanged = "android.bluetooth.adapter.action.STATE_CHANGED";
        public const string ExtraState = "android.bluetooth.adapter.extra.STATE";
        public const string ExtraPreviousState = "android.bluetooth.adapter.extra.PREVIOUS_STATE";

        BluetoothAdapter()
        {
        }

        public static BluetoothAdapter DefaultAdapter { get; } = new BluetoothAdapter();

        public bool IsEnabled => DeviceFile.RadioOn;

        /// <summary>The bonded devices; empty while the radio is off, as Android returns.</summary>
        public ICollection<BluetoothDevice> BondedDevices => DeviceFile.Bonded();

        public static bool CheckBluetoothAddress(string address)
        {
            if (address == null || address.Length != 17)
            {
                return false;
            }
            for (int i = 0; i < 17; i++)
            {
                char c = address[i];
                bool ok = i % 3 == 2 ? c == ':' : (c >= '0' && c <= '9') || (c >= 'A' && c <= 'F');
                if (!ok)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>Any valid address gives a device object (upper-case hex, as Android requires).</summary>
        public BluetoothDevice GetRemoteDevice(string address)
        {
            if (!CheckBluetoothAddress(address))
            {
                throw new ArgumentException(address + " is not a valid Bluetooth address");
            }
            return new BluetoothDevice(address);
        }

        /// <summary>No discovery runs here, so there is nothing to cancel; false while the radio is off.</summary>
        public bool CancelDiscovery() => DeviceFile.RadioOn;

        /// <summary>The proxy arrives later on the UI thread through the listener, as on the phone.</summary>
        public bool GetProfileProxy(Context context, IBluetoothProfileServiceListener listener, ProfileType profile)
        {
            IBluetoothProfile proxy;
            switch (profile)
            {
                case ProfileType.Headset:
                    proxy = new BluetoothHeadset();
                    break;
                case ProfileType.A2dp:
                    proxy = new BluetoothA2dp();
                    break;
                default:
                    return false;
            }
            var looper = Looper.MainLooper;
            if (looper == null || listener == null)
            {
                return false;
            }
            new Handler(looper).Post(() => listener.OnServiceConnected(profile, proxy));
            return true;
        }
    }
}
