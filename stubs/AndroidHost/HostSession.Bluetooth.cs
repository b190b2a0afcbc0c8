// Host side: the commands that change the stand-in radio and devices (connect MAC, disconnect MAC, bluetooth on|off);
// the broadcasts they send reach the app's receivers on the UI thread.
using System.Linq;
using Android.Bluetooth;

namespace AndroidHost
{
    public sealed partial class HostSession
    {
        partial void RunExtra(string command, string rest, string[] args, ref bool handled)
        {
            if ((command == "connect" || command == "disconnect") && DeviceFile.Devices.All(d => d.Address != args[0].ToUpperInvariant()))
            {
                handled = true;
                Print("no device " + args[0] + " in the device file");
                return;
            }
            switch (command)
            {
                case "connect":
                    handled = true;
                    Print(DeviceFile.Connect(args[0].ToUpperInvariant()) ? "connected " + args[0] : "already connected or not bonded: " + args[0]);
                    break;
                case "disconnect":
                    handled = true;
                    Print(DeviceFile.Disconnect(args[0].ToUpperInvariant()) ? "disconnected " + args[0] : "not connected: " + args[0]);
                    break;
                case "bluetooth":
                    handled = true;
                    if (rest != "on" && rest != "off")
                    {
                        throw new System.FormatException();
                    }
                    Print(DeviceFile.SetRadio(rest == "on") ? "bluetooth " + rest : "bluetooth already " + rest);
                    break;
            }
        }
    }
}
