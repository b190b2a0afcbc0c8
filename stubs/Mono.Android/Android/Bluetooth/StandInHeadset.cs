// Stand-in only (no Android counterpart): the far end of an RFCOMM socket, a hands-free headset. As the hands-free
// unit it sends AT+BRSF, AT+CIND=?, AT+CIND?, AT+CMER, AT+CHLD=?, AT+XAPL and AT+IPHONEACCEV, each after the phone's
// "OK" to the previous one, and stops when the socket closes. A docked one reports its dock state before its level;
// a garbled one sends AT+XAPL without its feature field.
using System.Text;

namespace Android.Bluetooth
{
    sealed partial class StandInHeadset
    {
        // Apple accessory features in AT+XAPL: 2 = battery reporting, 4 = docked, 8 = Siri status.
        const int FeaturesWithBattery = 10;
        const int FeaturesDocked = 14;
        const int FeaturesWithoutBattery = 0;

        readonly DeviceFile.Device device;
        readonly BluetoothSocket.BytePipe toPhone;
        readonly BluetoothSocket.BytePipe fromPhone;
        readonly StringBuilder received = new StringBuilder();

        public StandInHeadset(DeviceFile.Device device, BluetoothSocket.BytePipe toPhone, BluetoothSocket.BytePipe fromPhone)
        {
            this.device = device;
            this.toPhone = toPhone;
            this.fromPhone = fromPhone;
        }

        public void Run()
        {
            try
            {
                if (device.Battery == DeviceFile.BatteryKind.HfpSilent)
                {
                    return;
                }
                bool docked = device.Battery == DeviceFile.BatteryKind.HfpDocked;
                bool battery = device.Battery == DeviceFile.BatteryKind.Hfp || device.Battery == DeviceFile.BatteryKind.System || docked;
                var commands = new[]
                {
                    "AT+BRSF=191",
                    "AT+CIND=?",
                    "AT+CIND?",
                    "AT+CMER=3,0,0,1",
                    "AT+CHLD=?",
                    device.Battery == DeviceFile.BatteryKind.HfpGarbled ? "AT+XAPL=ABCD-1234-0100"
                        : "AT+XAPL=ABCD-1234-0100," + (docked ? FeaturesDocked : battery ? FeaturesWithBattery : FeaturesWithoutBattery),
                };
                foreach (var command in commands)
                {
                    if (!Send(command))
                    {
                        return;
                    }
                }
                if (battery)
                {
                    Send(docked ? "AT+IPHONEACCEV=2,2,1,1," + AccevValue() : "AT+IPHONEACCEV=1,1," + AccevValue());
                }
            }
            catch (System.IO.IOException)
            {
                // the phone closed the socket
            }
        }

        // system devices report their percentage in the 0-9 steps of IPHONEACCEV.
        int AccevValue()
        {
            if (device.Battery != DeviceFile.BatteryKind.System)
            {
                return device.Level;
            }
            return System.Math.Max(0, System.Math.Min(9, (device.Level - 10 + 5) / 10));
        }

        // Sends one command and waits for the phone's final "OK" (or "ERROR"); false when the socket closed first.
        bool Send(string command)
        {
            var bytes = Encoding.ASCII.GetBytes(command + "\r");
            toPhone.Write(bytes, 0, bytes.Length);
            var buffer = new byte[64];
            while (true)
            {
                var text = received.ToString();
                int ok = text.IndexOf("\r\nOK\r\n");
                int error = text.IndexOf("\r\nERROR\r\n");
                if (ok >= 0 || error >= 0)
                {
                    int end = ok >= 0 ? ok + 6 : error + 9;
                    received.Remove(0, end);
                    return true;
                }
                int n = fromPhone.Read(buffer, 0, buffer.Length);
                if (n == 0)
                {
                    return false;
                }
                received.Append(Encoding.ASCII.GetString(buffer, 0, n));
            }
        }
    }
}
