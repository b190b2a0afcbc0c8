// Stand-in for Xamarin's Android.Bluetooth enums: ProfileType (BluetoothProfile.HEADSET...), ProfileState
// (STATE_*), State (BluetoothAdapter.STATE_*), MajorDeviceClass and DeviceClass (BluetoothClass).
namespace Android.Bluetooth
{
    /// <summary>
    /// Android defines further profiles, such as the hearing aid profile (21), that this enum
    /// lacks.
    /// </summary>
    public enum ProfileType
    {
        Headset = 1,
        A2dp = 2,
        Health = 3,
        Gatt = 7,
        GattServer = 8,
    }

    public enum ProfileState
    {
        Disconnected = 0,
        Connecting = 1,
        Connected = 2,
        Disconnecting = 3,
    }

    public enum State
    {
        Disconnected = 0,
        Connecting = 1,
        Connected = 2,
        Disconnecting = 3,
        Off = 10,
        TurningOn = 11,
        On = 12,
        TurningOff = 13,
    }

    public enum MajorDeviceClass
    {
        Misc = 0x0000,
        Computer = 0x0100,
        Phone = 0x0200,
        Networking = 0x0300,
        AudioVideo = 0x0400,
        Peripheral = 0x0500,
        Imaging = 0x0600,
        Wearable = 0x0700,
        Toy = 0x0800,
        Health = 0x0900,
        Uncategorized = 0x1F00,
    }

    /// <summary>
    /// Android's BluetoothClass.Device has more values, such as PHONE_CELLULAR (0x0204), that this
    /// enum lacks.
    /// </summary>
    public enum DeviceClass
    {
        ComputerUncategorized = 0x0100,
        ComputerDesktop = 0x0104,
        ComputerLaptop = 0x010C,
        PhoneUncategorized = 0x0200,
        PhoneSmart = 0x020C,
        AudioVideoUncategorized = 0x0400,
        AudioVideoWearableHeadset = 0x0404,
        AudioVideoHandsfree = 0x0408,
        AudioVideoMicrophone = 0x0410,
        AudioVideoLoudspeaker = 0x0414,
        AudioVideoHeadphones = 0x0418,
        AudioVideoPortableAudio = 0x041C,
        AudioVideoCarAudio = 0x0420,
        AudioVideoHifiAudio = 0x0428,
        PeripheralNonKeyboardNonPointing = 0x0500,
        PeripheralKeyboard = 0x0540,
        PeripheralPointing = 0x0580,
        PeripheralKeyboardPointing = 0x05C0,
        WearableUncategorized = 0x0700,
        WearableWristWatch = 0x0704,
        ToyUncategorized = 0x0800,
        ToyController = 0x0810,
        ToyGame = 0x0814,
        HealthUncategorized = 0x0900,
        HealthBloodPressure = 0x0904,
        HealthThermometer = 0x0908,
        HealthWeighing = 0x090C,
        HealthGlucose = 0x0910,
        HealthPulseOximeter = 0x0914,
        HealthPulseRate = 0x0918,
        HealthDataDisplay = 0x091C,
    }
}
