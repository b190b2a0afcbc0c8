/*
 * Helpers that classify a Bluetooth device: whether it offers the Hands-Free service, which
 * SupportCategory its Bluetooth class maps to, and a profile proxy's connect or disconnect called
 * through Java reflection. Each helper returns false or UNKNOWN on null input instead of throwing.
 */
using Android.Bluetooth;
using BluetoothBatteryCheck.Define;
using BluetoothBatteryCheck.Utils;
using Java.Lang.Reflect;

namespace BluetoothBatteryCheck.BluetoothModule
{
    class IWBluetoothUtils
    {
        // Bluetooth class bits (Bluetooth assigned numbers).
        private const int MAJOR_AUDIO_VIDEO = 0x0400;
        private const int MAJOR_PERIPHERAL = 0x0500;
        private const int MAJOR_HEALTH = 0x0900;
        private const int PERIPHERAL_KEYBOARD = 0x0540;
        private const int PERIPHERAL_JOYSTICK = 0x0504;
        private const int PERIPHERAL_GAMEPAD = 0x0508;

        /// <summary>
        /// A device supports HFP when it offers the Hands-Free service record.
        /// </summary>
        public static bool IsSupportHFP(BluetoothDevice device)
        {
            var uuids = device?.GetUuids();
            if (uuids == null)
                return false;

            foreach (var uuid in uuids)
            {
                // The static Equals calls the Java UUID's own equality, so the match is by value,
                // not by object identity.
                if (Equals(uuid.Uuid, IWBluetoothUUID.HFP_SERVICE_UUID))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// A profile's connect and disconnect are hidden, so they are called by reflection.
        /// </summary>
        public static bool ConnectProfile(IBluetoothProfile profile, BluetoothDevice device)
        {
            return InvokeProfileMethod(profile, "connect", device);
        }

        public static bool DisconnectProfile(IBluetoothProfile profile, BluetoothDevice device)
        {
            return InvokeProfileMethod(profile, "disconnect", device);
        }

        private static bool InvokeProfileMethod(IBluetoothProfile profile, string name, BluetoothDevice device)
        {
            if (profile == null || device == null)
                return false;

            try
            {
                // Looked up on the proxy's runtime Java class with a single BluetoothDevice
                // parameter; a missing method throws, and the catch below handles it.
                Method method = Java.Lang.Class.FromType(profile.GetType()).GetMethod(name, Java.Lang.Class.FromType(typeof(BluetoothDevice)));
                method.Accessible = true;
                method.Invoke((Java.Lang.Object)profile, device);
                // True means only that the call did not throw; the Java method's own return value
                // is discarded.
                return true;
            }
            catch
            {
                BBCLog.Error(IWBluetoothProvider.BT_TAG, "IWBluetoothUtils." + name + " Exception");
                return false;
            }
        }

        public static SupportCategory GetCategory(BluetoothDevice device)
        {
            var bluetoothClass = device?.BluetoothClass;
            if (bluetoothClass == null)
                return SupportCategory.UNKNOWN;

            // Full class bits with the major part included, so the PERIPHERAL_* values compare
            // against it directly.
            int deviceClass = (int)bluetoothClass.DeviceClass;
            switch ((int)bluetoothClass.MajorDeviceClass)
            {
                case MAJOR_AUDIO_VIDEO:
                    return SupportCategory.SOUND;
                case MAJOR_HEALTH:
                    return SupportCategory.HEALTH;
                case MAJOR_PERIPHERAL:
                    // Masked test: a keyboard (0x0540) or keyboard-and-pointer combo (0x05C0)
                    // keeps 0x0540 and gives KEYBOARD, while a gamepad (0x0508) masks to 0x0500
                    // and falls through to the exact joystick and gamepad check.
                    if ((deviceClass & PERIPHERAL_KEYBOARD) == PERIPHERAL_KEYBOARD)
                        return SupportCategory.KEYBOARD;
                    if (deviceClass == PERIPHERAL_JOYSTICK || deviceClass == PERIPHERAL_GAMEPAD)
                        return SupportCategory.CONTROLLER;
                    break;
            }
            // Other majors, and peripherals such as a pointer (0x0580, which masks to 0x0500), end
            // here; ETC is not returned.
            return SupportCategory.UNKNOWN;
        }
    }
}
