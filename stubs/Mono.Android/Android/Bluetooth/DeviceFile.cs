// Stand-in only (no Android counterpart): the phone's Bluetooth surroundings read from the host's device file, and
// the radio / connection changes the host makes, which send the broadcasts Android sends.
//
// File format (plain text; '#' starts a comment line; blank lines are skipped):
//   device name=<name>; address=<AA:BB:CC:DD:EE:FF>; class=<Class of Device, int>; bonded=yes|no;
//          connected=no|a2dp|headset|a2dp,headset; profiles=<profiles "connect MAC" connects, default a2dp,headset>;
//          uuids=<uuid>,<uuid>...; battery=system:<0-100>|hfp:<0-9>|hfp-docked:<0-9>|hfp-garbled|hfp-silent|
//          hfp-socketfail|none
//   app <package> <label...>      an installed app (PackageManager)
//   bluetooth off                 the radio starts off
// battery: system:<level>   the system knows the level (hidden BluetoothDevice.getBatteryLevel) while connected;
//          hfp:<v>          a hands-free headset: over RFCOMM it runs BRSF, CIND, CMER, CHLD, XAPL and reports
//                           AT+IPHONEACCEV=1,1,<v> (v 0-9 means 10-100 %);
//          hfp-docked:<v>   the same on a dock: its XAPL adds the docked feature, and it reports the dock state
//                           before the level, AT+IPHONEACCEV=2,2,1,1,<v>;
//          hfp-garbled      the same, but its AT+XAPL lacks the feature field;
//          hfp-silent       the RFCOMM socket connects but the headset never sends anything;
//          hfp-socketfail   the RFCOMM connect fails (Java.IO.IOException);
//          none             the headset answers the AT exchange but its XAPL reports no battery feature.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using Android.App;
using Android.Content;

namespace Android.Bluetooth
{
    public static partial class DeviceFile
    {
        public enum BatteryKind
        {
            None,
            System,
            Hfp,
            HfpDocked,
            HfpGarbled,
            HfpSilent,
            HfpSocketFail,
        }

        public sealed partial class Device
        {
            public string Name;
            public string Address;
            public int Class;
            public bool Bonded;
            public bool Acl;
            public readonly List<ProfileType> Profiles = new List<ProfileType>();
            public readonly List<ProfileType> Connected = new List<ProfileType>();
            public readonly List<Java.Util.UUID> Uuids = new List<Java.Util.UUID>();
            public BatteryKind Battery;

            /// <summary>system: the percentage; hfp: the IPHONEACCEV value 0-9.</summary>
            public int Level;
        }

        static readonly object gate = new object();
        static readonly List<Device> devices = new List<Device>();
        static bool radioOn = true;

        public static bool RadioOn
        {
            get
            {
                lock (gate)
                {
                    return radioOn;
                }
            }
        }

        /// <summary>The devices of the loaded file, in file order.</summary>
        public static IReadOnlyList<Device> Devices
        {
            get
            {
                lock (gate)
                {
                    return devices.ToArray();
                }
            }
        }

        /// <summary>Replaces the phone's surroundings with the file's; errors name the line.</summary>
        public static void Load(string path)
        {
            var loaded = new List<Device>();
            bool radio = true;
            int number = 0;
            foreach (var raw in File.ReadAllLines(path))
            {
                number++;
                var line = raw.Trim();
                if (line.Length == 0 || line.StartsWith("#"))
                {
                    continue;
                }
                try
                {
                    if (line.StartsWith("device "))
                    {
                        loaded.Add(ParseDevice(line.Substring(7)));
                    }
                    else if (line.StartsWith("app "))
                    {
                        var parts = line.Substring(4).Trim().Split(new[] { ' ' }, 2, StringSplitOptions.RemoveEmptyEntries);
                        Android.Content.PM.PackageManager.Install(parts[0], parts.Length > 1 ? parts[1].Trim() : null);
                    }
                    else if (line == "bluetooth off" || line == "bluetooth on")
                    {
                        radio = line == "bluetooth on";
                    }
                    else
                    {
                        throw new FormatException("unknown line");
                    }
                }
                catch (Exception e) when (!(e is IOException))
                {
                    throw new FormatException(path + ":" + number + ": " + e.Message, e);
                }
            }
            lock (gate)
            {
                devices.Clear();
                devices.AddRange(loaded);
                radioOn = radio;
            }
        }

        static List<ProfileType> ParseProfiles(string text)
        {
            var list = new List<ProfileType>();
            foreach (var part in text.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                switch (part.Trim().ToLowerInvariant())
                {
                    case "a2dp":
                        list.Add(ProfileType.A2dp);
                        break;
                    case "headset":
                        list.Add(ProfileType.Headset);
                        break;
                    case "no":
                    case "none":
                        break;
                    default:
                        throw new FormatException("unknown profile '" + part.Trim() + "'");
                }
            }
            return list;
        }

        static Device ParseDevice(string text)
        {
            var device = new Device();
            string profiles = null;
            foreach (var field in text.Split(';'))
            {
                if (field.Trim().Length == 0)
                {
                    continue;
                }
                int eq = field.IndexOf('=');
                if (eq < 0)
                {
                    throw new FormatException("expected key=value in '" + field.Trim() + "'");
                }
                var key = field.Substring(0, eq).Trim().ToLowerInvariant();
                var value = field.Substring(eq + 1).Trim();
                switch (key)
                {
                    case "name":
                        device.Name = value;
                        break;
                    case "address":
                        device.Address = value.ToUpperInvariant();
                        if (!BluetoothAdapter.CheckBluetoothAddress(device.Address))
                        {
                            throw new FormatException("bad address '" + value + "'");
                        }
                        break;
                    case "class":
                        device.Class = value.StartsWith("0x") ? int.Parse(value.Substring(2), NumberStyles.HexNumber) : int.Parse(value, CultureInfo.InvariantCulture);
                        break;
                    case "bonded":
                        device.Bonded = value == "yes" || value == "true";
                        break;
                    case "connected":
                        device.Connected.AddRange(ParseProfiles(value));
                        break;
                    case "profiles":
                        profiles = value;
                        break;
                    case "uuids":
                        foreach (var uuid in value.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                        {
                            device.Uuids.Add(Java.Util.UUID.FromString(uuid.Trim()));
                        }
                        break;
                    case "battery":
                        ParseBattery(device, value);
                        break;
                    default:
                        throw new FormatException("unknown key '" + key + "'");
                }
            }
            if (device.Address == null)
            {
                throw new FormatException("device without address");
            }
            device.Profiles.AddRange(profiles != null ? ParseProfiles(profiles) : device.Connected.Count > 0 ? device.Connected : new List<ProfileType> { ProfileType.A2dp, ProfileType.Headset });
            device.Acl = device.Connected.Count > 0;
            return device;
        }

        static void ParseBattery(Device device, string value)
        {
            if (value.StartsWith("system:"))
            {
                device.Battery = BatteryKind.System;
                device.Level = int.Parse(value.Substring(7), CultureInfo.InvariantCulture);
            }
            else if (value.StartsWith("hfp:") || value.StartsWith("hfp-docked:"))
            {
                device.Battery = value.StartsWith("hfp:") ? BatteryKind.Hfp : BatteryKind.HfpDocked;
                device.Level = int.Parse(value.Substring(value.IndexOf(':') + 1), CultureInfo.InvariantCulture);
                if (device.Level < 0 || device.Level > 9)
                {
                    throw new FormatException("hfp level must be 0-9");
                }
            }
            else if (value == "hfp-garbled")
            {
                device.Battery = BatteryKind.HfpGarbled;
            }
            else if (value == "hfp-silent")
            {
                device.Battery = BatteryKind.HfpSilent;
            }
            else if (value == "hfp-socketfail")
            {
                device.Battery = BatteryKind.HfpSocketFail;
            }
            else if (value == "none")
            {
                device.Battery = BatteryKind.None;
            }
            else
            {
                throw new FormatException("unknown battery '" + value + "'");
            }
        }

        internal static Device Find(string address)
        {
            lock (gate)
            {
                return devices.Find(d => string.Equals(d.Address, address, StringComparison.OrdinalIgnoreCase));
            }
        }

        internal static List<BluetoothDevice> Bonded()
        {
            lock (gate)
            {
                var list = new List<BluetoothDevice>();
                if (radioOn)
                {
                    foreach (var device in devices)
                    {
                        if (device.Bonded)
                        {
                            list.Add(new BluetoothDevice(device.Address));
                        }
                    }
                }
                return list;
            }
        }

        internal static List<BluetoothDevice> ConnectedOver(ProfileType profile)
        {
            lock (gate)
            {
                var list = new List<BluetoothDevice>();
                if (radioOn)
                {
                    foreach (var device in devices)
                    {
                        if (device.Connected.Contains(profile))
                        {
                            list.Add(new BluetoothDevice(device.Address));
                        }
                    }
                }
                return list;
            }
        }

        static void Send(Intent intent)
        {
            var context = Application.Context;
            // With no application context, the broadcast is dropped and the change goes
            // unannounced. On the phone these broadcasts come from the system, not from the app.
            if (context == null)
            {
                return;
            }
            context.SendBroadcast(intent);
        }

        static void SendProfile(Device device, ProfileType profile, ProfileState previous, ProfileState state)
        {
            var action = profile == ProfileType.A2dp ? BluetoothA2dp.ActionConnectionStateChanged : BluetoothHeadset.ActionConnectionStateChanged;
            Send(new Intent(action)
                .PutExtra(BluetoothProfile.ExtraPreviousState, (int)previous)
                .PutExtra(BluetoothProfile.ExtraState, (int)state)
                .PutExtra(BluetoothDevice.ExtraDevice, new BluetoothDevice(device.Address)));
        }

        static void SendAcl(Device device, bool connected)
        {
            Send(new Intent(connected ? BluetoothDevice.ActionAclConnected : BluetoothDevice.ActionAclDisconnected)
                .PutExtra(BluetoothDevice.ExtraDevice, new BluetoothDevice(device.Address)));
        }

        static Device Require(string mac)
        {
            // An address not in the file throws ArgumentException, and this also applies to the
            // hidden connect and disconnect calls. On Android those calls return a boolean and do
            // not throw for an unknown device.
            return Find(mac) ?? throw new ArgumentException("no device " + mac + " in the device file");
        }

        // Connects the link if needed, then the profile: ACL_CONNECTED, then CONNECTING and CONNECTED.
        static bool Connect(Device device, ProfileType profile)
        {
            bool acl;
            lock (gate)
            {
                if (!radioOn || !device.Bonded || device.Connected.Contains(profile))
                {
                    return false;
                }
                acl = !device.Acl;
                device.Acl = true;
                device.Connected.Add(profile);
            }
            if (acl)
            {
                SendAcl(device, true);
            }
            SendProfile(device, profile, ProfileState.Disconnected, ProfileState.Connecting);
            SendProfile(device, profile, ProfileState.Connecting, ProfileState.Connected);
            return true;
        }

        // Disconnects the profile: DISCONNECTING and DISCONNECTED; with dropLink, also the link when no profile is left.
        static bool Disconnect(Device device, ProfileType profile, bool dropLink)
        {
            bool acl = false;
            lock (gate)
            {
                if (!device.Connected.Remove(profile))
                {
                    return false;
                }
                if (dropLink && device.Connected.Count == 0 && device.Acl)
                {
                    device.Acl = false;
                    acl = true;
                }
            }
            SendProfile(device, profile, ProfileState.Connected, ProfileState.Disconnecting);
            SendProfile(device, profile, ProfileState.Disconnecting, ProfileState.Disconnected);
            if (acl)
            {
                SendAcl(device, false);
            }
            return true;
        }

        // The hidden profile calls: the link takes a moment to change, as on the phone, so the change and its
        // broadcasts follow after ProfileChangeMillis.
        const int ProfileChangeMillis = 500;

        internal static bool ConnectProfile(string mac, ProfileType profile)
        {
            var device = Require(mac);
            // This returns true at once even when the radio is off, the device is unbonded or the
            // profile is already connected. In those cases the delayed Connect changes nothing and
            // sends no broadcast. Android's hidden connect returns false at once when Bluetooth is
            // off.
            System.Threading.Tasks.Task.Delay(ProfileChangeMillis).ContinueWith(_ => Connect(device, profile));
            return true;
        }

        // A profile disconnect keeps the link (as when another profile or an RFCOMM socket still uses it).
        internal static bool DisconnectProfile(string mac, ProfileType profile)
        {
            var device = Require(mac);
            // This likewise returns true even when the profile is not connected, and then the
            // delayed Disconnect sends nothing. Android's hidden disconnect returns false when
            // Bluetooth is off.
            System.Threading.Tasks.Task.Delay(ProfileChangeMillis).ContinueWith(_ => Disconnect(device, profile, false));
            return true;
        }

        /// <summary>The device connects over each of its profiles; false when it is unbonded, connected or the radio is off.</summary>
        public static bool Connect(string mac)
        {
            var device = Require(mac);
            bool any = false;
            foreach (var profile in device.Profiles)
            {
                any |= Connect(device, profile);
            }
            return any;
        }

        /// <summary>The device drops every profile, then the link.</summary>
        public static bool Disconnect(string mac)
        {
            var device = Require(mac);
            bool any = false;
            foreach (var profile in device.Connected.ToArray())
            {
                any |= Disconnect(device, profile, false);
            }
            bool acl;
            lock (gate)
            {
                acl = device.Acl;
                device.Acl = false;
            }
            if (acl)
            {
                SendAcl(device, false);
                any = true;
            }
            return any;
        }

        static void SendState(State previous, State state)
        {
            Send(new Intent(BluetoothAdapter.ActionStateChanged)
                .PutExtra(BluetoothAdapter.ExtraPreviousState, (int)previous)
                .PutExtra(BluetoothAdapter.ExtraState, (int)state));
        }

        /// <summary>Turning off drops every connection first; each step sends ACTION_STATE_CHANGED.</summary>
        public static bool SetRadio(bool on)
        {
            lock (gate)
            {
                if (radioOn == on)
                {
                    return false;
                }
            }
            if (on)
            {
                SendState(State.Off, State.TurningOn);
                lock (gate)
                {
                    radioOn = true;
                }
                SendState(State.TurningOn, State.On);
            }
            else
            {
                SendState(State.On, State.TurningOff);
                foreach (var device in Devices)
                {
                    Disconnect(device.Address);
                }
                lock (gate)
                {
                    radioOn = false;
                }
                SendState(State.TurningOff, State.Off);
            }
            return true;
        }
    }
}
