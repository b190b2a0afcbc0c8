/*
 * Listens for Bluetooth broadcasts inside an exported Android service and passes them on as C#
 * events. The service registers a BroadcastReceiver in OnCreate and unregisters it in OnDestroy.
 * Its two public events hold no handlers themselves but forward add and remove to that receiver,
 * and subscribers reach the service through the binder returned by OnBind. The receiver turns
 * adapter on/off broadcasts into a State value. It turns A2DP and ACL connection broadcasts into
 * DeviceConnectedEventArgs carrying the device address, profile state, profile type and category.
 */
using System;
using Android.App;
using Android.Bluetooth;
using Android.Content;
using Android.OS;
using Android.Runtime;
using BluetoothBatteryCheck.BluetoothModule;
using BluetoothBatteryCheck.Utils;

namespace BluetoothBatteryCheck.Services
{
    /// <summary>
    /// Payload of OnDeviceConnected; all four values are set once in the constructor and cannot
    /// change afterwards.
    /// </summary>
    public class DeviceConnectedEventArgs : EventArgs
    {
        public readonly string macAddress;
        public readonly ProfileState state;
        public readonly ProfileType type;
        public readonly SupportCategory category;

        public DeviceConnectedEventArgs(string address, ProfileState state, ProfileType type, SupportCategory category)
        {
            this.macAddress = address;
            this.state = state;
            this.type = type;
            this.category = category;
        }
    }

    /// <summary>
    /// Name fixes the Java class name Android uses for this service, and Exported lets components
    /// of other apps start or bind to it.
    /// </summary>
    [Service(Exported = true, Name = ("com.priteria.BluetoothBatteryCheck.Services.BluetoothConnectService"))]
    class BluetoothConnectService : Service
    {
        protected BluetoothConnectServiceReceiver serviceReceiver;

        /// <summary>
        /// Handlers are stored on the receiver, not here, so they attach only after OnCreate has
        /// created it; an add or remove before that does nothing.
        /// </summary>
        public event EventHandler<DeviceConnectedEventArgs> OnDeviceConnected
        {
            add
            {
                if (serviceReceiver != null)
                    serviceReceiver.OnDeviceConnected += value;
            }
            remove
            {
                if (serviceReceiver != null)
                    serviceReceiver.OnDeviceConnected -= value;
            }
        }

        /// <summary>
        /// Forwarded the same way as OnDeviceConnected, with the same dependence on OnCreate having
        /// run first.
        /// </summary>
        public event EventHandler<State> OnBluetoothStateChanged
        {
            add
            {
                if (serviceReceiver != null)
                    serviceReceiver.OnBluetoothStateChanged += value;
            }
            remove
            {
                if (serviceReceiver != null)
                    serviceReceiver.OnBluetoothStateChanged -= value;
            }
        }

        /// <summary>
        /// Created on the first OnBind and handed back unchanged to every later binding.
        /// </summary>
        public IBinder Binder { get; private set; }

        /// <summary>
        /// Clients cast the IBinder from their connection to this type and read service to
        /// subscribe to its events.
        /// </summary>
        public class BluetoothConnectBinder : Binder
        {
            public readonly BluetoothConnectService service;
            public BluetoothConnectBinder(BluetoothConnectService service)
            {
                this.service = service;
            }
        }

        public override void OnCreate()
        {
            base.OnCreate();

            SendLog("OnCreate");
            RegisterReceiver();
        }

        /// <summary>
        /// Virtual so a subclass can register another receiver or filter; an existing receiver
        /// object is reused, so handlers already on it are kept.
        /// </summary>
        protected virtual void RegisterReceiver()
        {
            if (serviceReceiver == null)
                serviceReceiver = new BluetoothConnectServiceReceiver();

            RegisterReceiver(serviceReceiver, serviceReceiver.GetFilter());
        }

        public override void OnDestroy()
        {
            base.OnDestroy();

            SendLog("OnDestroy");
            UnRegisterReceiver();
        }

        /// <summary>
        /// Android throws when a receiver that is not registered is unregistered, so the failure is
        /// only logged and OnDestroy still completes.
        /// </summary>
        private void UnRegisterReceiver()
        {
            try
            {
                if (serviceReceiver != null)
                    UnregisterReceiver(serviceReceiver);
            }
            catch
            {
                BBCLog.Error(IWBluetoothProvider.BT_TAG, "BluetoothConnectService.UnregisterReceiver Exception");
            }
        }

        public override IBinder OnBind(Intent intent)
        {
            if (Binder == null)
                Binder = new BluetoothConnectBinder(this);

            SendLog("OnBind");
            return Binder;
        }

        public override bool OnUnbind(Intent intent)
        {
            SendLog("OnUnbind");
            return base.OnUnbind(intent);
        }

        /// <summary>
        /// Sticky asks Android to recreate the service after it is killed, in which case intent may
        /// be null; this method does not read it.
        /// </summary>
        public override StartCommandResult OnStartCommand(Intent intent, [GeneratedEnum] StartCommandFlags flags, int startId)
        {
            SendLog("OnStartCommand");
            return StartCommandResult.Sticky;
        }

        protected void SendLog(string message)
        {
            // Class.SimpleName is the Java runtime class name, so a subclass logs under its own
            // name.
            BBCLog.Info(IWBluetoothProvider.BT_TAG, "[SERVICE]["+ Class.SimpleName + "] "+message);
        }
    }

    /// <summary>
    /// Receives adapter state changes, A2DP connection changes and ACL connections, the three
    /// actions listed in GetFilter.
    /// </summary>
    class BluetoothConnectServiceReceiver : BroadcastReceiver
    {
        public event EventHandler<DeviceConnectedEventArgs> OnDeviceConnected;
        public event EventHandler<State> OnBluetoothStateChanged;


        public virtual IntentFilter GetFilter()
        {
            var filter = new IntentFilter();
            filter.AddAction(BluetoothA2dp.ActionConnectionStateChanged);
            filter.AddAction(BluetoothDevice.ActionAclConnected);
            filter.AddAction(BluetoothAdapter.ActionStateChanged);

            return filter;
        }

        public override void OnReceive(Context context, Intent intent)
        {
            if (intent.Action.Equals(BluetoothAdapter.ActionStateChanged))
            {
                // A missing extra gives -1, which is cast to State as it stands.
                OnBluetoothStateChanged?.Invoke(this,(State)intent.GetIntExtra(BluetoothAdapter.ExtraState, -1));
                return;
            }

            var device = (BluetoothDevice)intent.GetParcelableExtra(BluetoothDevice.ExtraDevice);
            if (device == null)
                return;

            // Devices with no known category get one from their name instead, which yields either
            // ETC or HEALTH.
            var category = IWBluetoothUtils.GetCategory(device);
            if (category == SupportCategory.UNKNOWN)
                category = CommonUtils.AnotherVendorCategory(device.Name);

            // A missing extra gives 0; the ACL branch below replaces this value whatever it was.
            var connectState = (ProfileState)intent.GetIntExtra(BluetoothProfile.ExtraState, 0);
            // Stays at value 0 for ACL connections; only A2DP broadcasts set a named type.
            var type = (ProfileType)0;

            if (intent.Action.Equals(BluetoothA2dp.ActionConnectionStateChanged))
            {
                type = ProfileType.A2dp;
            }
            else if (intent.Action.Equals(BluetoothDevice.ActionAclConnected))
            {
                // An ACL connect broadcast means a link came up, so it is always reported as
                // Connected.
                connectState = ProfileState.Connected;
            }

            OnDeviceConnected?.Invoke(this, new DeviceConnectedEventArgs(device.Address, connectState, type, category));
        }
    }

    /// <summary>
    /// Plain holder: address and name start empty, and BatteryLevel keeps its default until a
    /// caller sets it.
    /// </summary>
    public class NotifyDeviceInfo
    {
        public string MacAddress = string.Empty;
        public string DeviceName = string.Empty;
        public BluetoothModule.BatteryLevelData BatteryLevel;
    }
}
