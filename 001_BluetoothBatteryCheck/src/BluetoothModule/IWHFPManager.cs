/*
 * Reads a headset's battery level in two ways. On Oreo or later it first calls
 * BluetoothDevice.getBatteryLevel through Java reflection. If that yields -1, it opens an RFCOMM
 * socket to the device's HFP service and answers the AT commands the device sends, until an
 * IPHONEACCEV report carries a level. Every outcome goes through the base SendBatteryLevelResult,
 * which calls Release here. Release unregisters the receiver, reconnects the headset profile if it
 * was dropped, cancels the read loop and closes the streams and socket. headsetProfile must be
 * assigned before a socket connection starts, because DisconnectHFP and IsPairingDevice read it
 * directly.
 */
using System;
using System.IO;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Bluetooth;
using Android.Content;
using Android.OS;
using BluetoothBatteryCheck.Define;
using BluetoothBatteryCheck.Utils;
using Java.Lang.Reflect;
using Java.Util;

namespace BluetoothBatteryCheck.BluetoothModule
{
    class IWHFPManager : IWProfileManager
    {
        /// <summary>
        /// Carries an address and a level in readonly fields set once by the constructor.
        /// </summary>
        public class BatteryLevelEventArgs : EventArgs
        {
            public readonly string macAddress;
            public readonly int batteryLevel;

            public BatteryLevelEventArgs(string address, int level)
            {
                this.macAddress = address;
                this.batteryLevel = level;
            }
        }

        /// <summary>
        /// Bit flags of the feature mask in an XAPL command. ReceiveData tests only the battery bit
        /// and sends back BT_HF_APL_NONE as its own features.
        /// </summary>
        enum IPHONE_ACC_FEATURE
        {
            /* Informs the AG that the HF supports none of the features below */
            BT_HF_APL_NONE = 1,

            /* HF supports reporting of the iPhone's battery status over
               iAP. If HF indicates BT_HF_APL_BAT_REPORT,
               AG shall not send regular BATTERY or BCS updates.
               This mode is preffered for more robust battery
               status monitoring since it allows distiction
               between the HF and some of its internal battery. */
            BT_HF_APL_BAT_REPORT = 2,

            BT_HF_APL_DOCKED = 4,

            BT_HF_APL_SIRI_REPORT = 8,

            BT_HF_APL_NR_REPORT = 16
        }

        private Java.Util.UUID currentServiceUuid;

        private BluetoothSocket btSocket;
        private Stream outputStream;
        private Stream inputStream;
        /// <summary>
        /// Set when DisconnectHFP finds the device on the headset profile. Release then reconnects
        /// the profile and clears the flag.
        /// </summary>
        private bool isDisconnectHFP;
        /// <summary>
        /// Recreated by each ConnectService call. Release cancels it and sets it to null.
        /// </summary>
        private CancellationTokenSource tokenSource;
        private IWBluetoothHFPConnectReceiver connectReceiver;

        /// <summary>
        /// DisconnectHFP and IsPairingDevice read ConnectedDevices on it without a null check.
        /// </summary>
        public BluetoothHeadset headsetProfile;

        /// <summary>
        /// Each read takes up to this many bytes and passes the chunk to ReceiveData as one
        /// message. A chunk holding two commands gets replies for both, because every keyword is
        /// checked on its own.
        /// </summary>
        private readonly int readBufferSize = 64;

        /// <summary>
        /// The handler is attached once, here. OnDeviceConnected removes it after the first headset
        /// connect or disconnect event for the requested address.
        /// </summary>
        public IWHFPManager(Activity activity) : base(activity)
        {
            connectReceiver = new IWBluetoothHFPConnectReceiver();
            connectReceiver.OnDeviceConnected += OnDeviceConnected;
        }

        public override void RequestBatteryLevel(string macAddress)
        {
            // The receiver is registered on every request, and Release unregisters it after each
            // result.
            Application.Context.RegisterReceiver(connectReceiver, connectReceiver.GetFilter());

            // Sets macAddress, marks the request as under way and starts the 30 second timeout.
            // This must run before any path below can call SendBatteryLevelResult.
            base.RequestBatteryLevel(macAddress);

            var device = bluetoothAdapter.GetRemoteDevice(macAddress);

            // The socket path below is taken when reflection is unavailable or fails, or when the
            // method returns -1.
            int batteryLevel = -1;

            if (CommonUtils.IsOreoOrLater)
            {
                try
                {
                    // Looked up by name at run time. Any exception from the lookup or the call is
                    // logged and leaves batteryLevel at -1.
                    Method method = Java.Lang.Class.FromType(typeof(BluetoothDevice)).GetMethod("getBatteryLevel");
                    if (method != null)
                    {
                        method.Accessible = true;
                        batteryLevel = (int)method.Invoke(device);
                    }
                }
                catch
                {
                    BBCLog.Error(IWBluetoothProvider.BT_TAG, "IWHFPManager.RequestBatteryLevel Exception");
                }
            }

            if (batteryLevel == -1)
            {
                // Runs before the support check. ConnectService later fails with -1 if no HFP
                // service UUID was found.
                UpdateServiceUUID(device);

                if (!IWBluetoothUtils.IsSupportHFP(device))
                {
                    ToastMessage("HFP Device not supported");

                    // The single-argument overload also reports -2 for both earbud levels.
                    SendBatteryLevelResult(-2);

                    return;
                }

                // Returns at once. The result arrives later from the read loop, from
                // OnDeviceConnected, or from the timeout.
                ConnectService(device);
            }
            else
            {
                SendBatteryLevelResult(batteryLevel);
            }
        }

        private void ConnectService(BluetoothDevice device)
        {
            // Created before Task.Run so that Release can cancel it. A token cancelled before the
            // task starts keeps the task from running at all.
            tokenSource = new CancellationTokenSource();

            Task.Run(() =>
            {
                SendLogForInfo("Connect HFP|HSP Service");

                // If the device is on the headset profile, the profile is dropped here, and
                // Release reconnects it after the result.
                DisconnectHFP(device);

                // An ongoing discovery slows RFCOMM connection attempts, so it is stopped before
                // connecting.
                bluetoothAdapter.CancelDiscovery();

                if (currentServiceUuid == null)
                {
                    ToastMessage("Service UUID Error");

                    SendBatteryLevelResult(-1);

                    return;
                }

                // A null device yields a null socket, which is reported as -7.
                btSocket = device?.CreateRfcommSocketToServiceRecord(currentServiceUuid);

                if (btSocket == null)
                {
                    ToastMessage("Socket creation failed");

                    SendBatteryLevelResult(-7);

                    return;
                }

                try
                {
                    // Blocks until the link is up or throws. Any exception is reported as -7.
                    btSocket.Connect();
                }
                catch
                {
                    SendLogForError("Socket coonect error");

                    SendBatteryLevelResult(-7);

                    return;
                }

                if (!btSocket.IsConnected)
                {
                    ToastMessage("socket connect fail");

                    SendBatteryLevelResult(-4);

                    return;
                }

                // Kept in fields so that SendResult can write replies and Release can close them.
                inputStream = btSocket.InputStream;
                outputStream = btSocket.OutputStream;

                byte[] buffer = new byte[readBufferSize];
                int receiveByte;

                try
                {
                    // Ends when Read returns 0 or the stream is null. The cancellation check runs
                    // only after a read returns data, so a cancel alone does not end a blocked
                    // read.
                    while ((receiveByte = inputStream?.Read(buffer, 0, readBufferSize) ?? 0) > 0)
                    {
                        if (tokenSource.Token.IsCancellationRequested)
                        {
                            ToastMessage("Task cancel");

                            break;
                        }

                        string recvMsg = Encoding.UTF8.GetString(buffer, 0, receiveByte);

                        ReceiveData(recvMsg);
                    }
                }
                catch (Exception ex)
                {
                    SendLogForError(ex.ToString());

                    // A read or parse error fails the request still under way; one thrown after a
                    // result, when Release closed the stream, is not reported again.
                    if (IsProfileConnecting)
                        SendBatteryLevelResult(-1);
                }
            }, tokenSource.Token);
        }

        /// <summary>
        /// Checks each keyword on its own, so one chunk can draw several replies in this order,
        /// followed by OK. "AT+CIND=?" does not match "CIND?", because the '=' sits between D and
        /// '?'.
        /// </summary>
        private void ReceiveData(string message)
        {
            SendLogForInfo("receive : " + message);

            if (message.Contains("BRSF"))
            {
                SendResult("+BRSF:0");
            }
            if (message.Contains("CIND=?"))
            {
                SendResult("+CIND: (\"service\",(0,1)),(\"call\",(0,1))");
            }
            if (message.Contains("CIND?"))
            {
                SendResult("+CIND: 1,0");
            }
            if (message.Contains("CHLD=?"))
            {
                SendResult("+CHLD: 0");
            }
            if (message.Contains("XAPL"))
            {
                // For "AT+XAPL=0000-0000-0100,7", arg[1] is "7", and 7 & 2 = 2, so battery reports
                // are supported. The trailing "\r" is parsed as whitespace. A missing second part
                // or a non-number throws, which ConnectService catches.
                string[] arg = message.Split(new char[] { ',' });

                int featureId = Convert.ToInt32(arg[1]);

                // Only the battery bit means battery reports; a docked bit alone reports none.
                bool isSupportBatt = (featureId & (int)IPHONE_ACC_FEATURE.BT_HF_APL_BAT_REPORT) == (int)IPHONE_ACC_FEATURE.BT_HF_APL_BAT_REPORT; 

                if (!isSupportBatt)
                {
                    // This call runs Release, which sets outputStream to null, so the replies
                    // written after it in this chunk send nothing.
                    SendBatteryLevelResult(-2);
                }

                // Answers with the value 1 as its own feature set.
                SendResult("+XAPL=iPhone," + (int)IPHONE_ACC_FEATURE.BT_HF_APL_NONE);
            }
            if (message.Contains("IPHONEACCEV"))
            {
                string[] arg = message.Split(new char[] { ',' });

                // Key and value pairs follow the count, and key 1 is the level, for example
                // "AT+IPHONEACCEV=2,2,0,1,7" gives 7. A report without key 1 has no level.
                int levelKey = 1;
                while (levelKey + 1 < arg.Length && Convert.ToInt32(arg[levelKey]) != 1)
                    levelKey += 2;

                if (levelKey + 1 < arg.Length)
                {
                    int levelAndChargingStatus = Convert.ToInt32(arg[levelKey + 1]);

                    // The reported value times 10 plus 10, so 0 gives 10, 7 gives 80 and 9 gives
                    // 100.
                    int batteryLevel = levelAndChargingStatus * 10 + 10;

                    SendBatteryLevelResult(batteryLevel);
                }
            }

            // Sent after every chunk, including one that matched no keyword.
            SendResult("OK");
        }

        private void SendResult(string message)
        {
            SendLogForInfo("send : " + message);

            // Each reply is framed by CR LF on both sides.
            message = "\r\n" + message + "\r\n";

            // Every reply built in this class is ASCII, so message.Length equals the encoded byte
            // count.
            outputStream?.Write(Encoding.UTF8.GetBytes(message), 0, message.Length);
        }

        /// <summary>
        /// Runs from the base SendBatteryLevelResult for every result, including a timeout.
        /// UnregisterReceiver throws when the receiver is not registered, which is why it sits in a
        /// try block. The token is cancelled before the streams are closed, and closing the input
        /// stream ends a blocked Read in the loop.
        /// </summary>
        protected override void Release()
        {
            try
            {
                if (null != connectReceiver)
                {
                    Application.Context.UnregisterReceiver(connectReceiver);
                }
            }
            catch
            {
                BBCLog.Error(IWBluetoothProvider.BT_TAG, "IWHFPManager.UnregisterReceiver Exception");
            }

            if (isDisconnectHFP)
            {
                // Uses the address of the current request, stored by the base class.
                var device = bluetoothAdapter.GetRemoteDevice(macAddress);

                ConnectHFP(device);

                isDisconnectHFP = false;
            }

            tokenSource?.Cancel();
            tokenSource = null;

            inputStream?.Close();
            inputStream = null;

            outputStream?.Close();
            outputStream = null;

            btSocket?.Close();
            btSocket = null;

            SendLogForInfo("Release HFP|HSP");
        }

        private void UpdateServiceUUID(BluetoothDevice device)
        {
            // May return null, and then currentServiceUuid is left unchanged. Only the HFP service
            // UUID is ever chosen.
            ParcelUuid[] parcelUuids = device.GetUuids();

            if (parcelUuids == null)
            {
                return;
            }

            foreach (var uuid in parcelUuids)
            {
                if (Equals(uuid.Uuid, IWBluetoothUUID.HFP_SERVICE_UUID))
				{
                    currentServiceUuid = IWBluetoothUUID.HFP_SERVICE_UUID;
				}
            }
        }

        private void DisconnectHFP(BluetoothDevice device)
        {

            // Sets the flag when the device is among the headset profile's connected devices, and
            // leaves it unchanged otherwise.
            foreach (var obj in headsetProfile.ConnectedDevices)
            {
                if (obj.Equals(device))
                {
                    isDisconnectHFP = true;
                }
            }

            if (isDisconnectHFP)
            {
                SendLogForInfo("Disconnect HFP or HSP");

                IWBluetoothUtils.DisconnectProfile(headsetProfile, device);
            }
        }

        private void ConnectHFP(BluetoothDevice device)
        {
            SendLogForInfo("Connect HFP or HSP");

            IWBluetoothUtils.ConnectProfile(headsetProfile, device);
        }

        /// <summary>
        /// True when the device is among the headset profile's connected devices.
        /// </summary>
        private bool IsPairingDevice(BluetoothDevice device)
        {
            return headsetProfile.ConnectedDevices.Contains(device);
        }

        public void OnDeviceConnected(object sender, HFPConnectedEventArgs e)
        {
            // Events for other addresses are ignored, and so are states other than Connected and
            // Disconnected.
            if (macAddress.Equals(e.macAddress))
            {
                if (e.type == ProfileType.Headset && e.state == ProfileState.Connected)
                {
                    var receiver = (IWBluetoothHFPConnectReceiver)sender;

                    receiver.OnDeviceConnected -= OnDeviceConnected;

                    var device = bluetoothAdapter.GetRemoteDevice(macAddress);

                    // The socket session starts only if the device is now on the headset profile.
                    // Otherwise the request waits for the timeout.
                    if (IsPairingDevice(device))
                    {
                        ConnectService(device);
                    }
                }
                else if(e.type == ProfileType.Headset && e.state == ProfileState.Disconnected)
                {
                    var receiver = (IWBluetoothHFPConnectReceiver)sender;

                    receiver.OnDeviceConnected -= OnDeviceConnected;

                    ToastMessage("HFP pairing error");
                    // Reports -1 and runs Release through the base class.
                    SendBatteryLevelResult(-1);
                }
            }
        }
    }
}
