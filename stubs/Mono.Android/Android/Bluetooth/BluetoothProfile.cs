// Stand-in for Android's android.bluetooth.BluetoothProfile: the profile broadcast extras, the profile proxy
// interface and its ServiceListener.
using System.Collections.Generic;

namespace Android.Bluetooth
{
    public static partial class BluetoothProfile
    {
        public const string ExtraState = "android.bluetooth.profile.extra.STATE";
        public const string ExtraPreviousState = "android.bluetooth.profile.extra.PREVIOUS_STATE";
    }

    public partial interface IBluetoothProfile : Android.Runtime.IJavaObject
    {
        /// <summary>
        /// Android's interface also has GetConnectionState and GetDevicesMatchingConnectionStates,
        /// which this stub leaves out.
        /// </summary>
        IList<BluetoothDevice> ConnectedDevices { get; }
    }

    public partial interface IBluetoothProfileServiceListener : Android.Runtime.IJavaObject
    {
        void OnServiceConnected(ProfileType profile, IBluetoothProfile proxy);

        void OnServiceDisconnected(ProfileType profile);
    }
}
