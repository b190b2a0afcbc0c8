// Stand-in for Android's android.bluetooth.BluetoothManager: hands out the phone's one adapter.
namespace Android.Bluetooth
{
    public sealed partial class BluetoothManager : Java.Lang.Object
    {
        internal BluetoothManager()
        {
        }

        public BluetoothAdapter Adapter => BluetoothAdapter.DefaultAdapter;
    }
}
