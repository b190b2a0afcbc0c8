/*
 * Extends BluetoothConnectService with a foreground notification and a timed battery sweep.
 * OnCreate hooks the inherited receiver's connect event to autorun a chosen app, creates a
 * provider whose ProfilesReady starts the first CheckBattery, and makes the notification channel.
 * CheckBattery rebuilds the list of connected bonded devices, asks the provider for each device's
 * level and reposts itself on the main-thread handler. OnBatteryLevel stores each reading in that
 * list and redraws the notification, and OnDestroy cancels the pending sweep.
 */
using System;
using System.Collections.Generic;
using System.Text;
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
    /// The connect service kept in the foreground while a setting needs it: it starts the autorun
    /// app when a device connects, and while battery checks are on it shows the connected devices'
    /// levels in its notification, read again each cycle.
    /// </summary>
    [Service(Exported = false)]
    class BluetoothStayService : BluetoothConnectService
    {
        private const int NOTIFICATION_ID = 1001;
        private const string CHANNEL_ID = "bbc_stay_service";

        private IWBluetoothProvider bluetoothProvider;
        private Handler cycleHandler;
        private readonly List<NotifyDeviceInfo> notifyDeviceInfos = new List<NotifyDeviceInfo>();

        public override void OnCreate()
        {
            base.OnCreate();

            serviceReceiver.OnDeviceConnected += OnConnected;

            bluetoothProvider = new IWBluetoothProvider(null);
            bluetoothProvider.OnBatteryLevel += OnBatteryLevel;
            bluetoothProvider.ProfilesReady += (sender, e) => CheckBattery();
            cycleHandler = new Handler(Looper.MainLooper);

            var manager = (NotificationManager)GetSystemService(NotificationService);
            manager.CreateNotificationChannel(new NotificationChannel(CHANNEL_ID, "Battery check", NotificationImportance.Low));
        }

        public override StartCommandResult OnStartCommand(Intent intent, [GeneratedEnum] StartCommandFlags flags, int startId)
        {
            // Each start command reposts the foreground notification built from the current list,
            // which stays empty until the first sweep.
            StartForeground(NOTIFICATION_ID, BuildNotification());

            return base.OnStartCommand(intent, flags, startId);
        }

        public override void OnDestroy()
        {
            // Cancels the next scheduled CheckBattery and any queued redraw, so neither runs after
            // the service is gone; StopForeground(true) also removes the notification.
            cycleHandler?.RemoveCallbacksAndMessages(null);
            StopForeground(true);

            base.OnDestroy();
        }

        private void OnConnected(object sender, DeviceConnectedEventArgs e)
        {
            // The link-level connect comes once per connection; profile changes follow it.
            if (e.type != 0 || e.state != ProfileState.Connected)
                return;

            // Records whether the package came from the device's own option or from the
            // category-wide setting, for the analytics event.
            var byDevice = true;
            var package = PreferencesHelper.GetDeviceOptionData(e.macAddress)?.AutorunPackage;
            if (string.IsNullOrEmpty(package))
            {
                byDevice = false;
                package = PreferencesHelper.GetPreferencesString(GetAutorunKey(e.category));
            }

            if (string.IsNullOrEmpty(package))
                return;

            // Null when the package has no launch activity or is not installed; then nothing
            // starts and no event is logged.
            var launchIntent = PackageManager.GetLaunchIntentForPackage(package);
            if (launchIntent == null)
                return;

            // Needed because the activity is started from a service context, which has no task of
            // its own.
            launchIntent.AddFlags(ActivityFlags.NewTask);
            StartActivity(launchIntent);
            FirebaseEventManager.Instance.AutorunApp(e.category, byDevice);
        }

        private static string GetAutorunKey(SupportCategory category)
        {
            // UNKNOWN and ETC both fall to the ETC key.
            switch (category)
            {
                case SupportCategory.SOUND:
                    return PreferencesHelper.AUTORUN_APP_SOUND_KEY;
                case SupportCategory.HEALTH:
                    return PreferencesHelper.AUTORUN_APP_HEALTH_KEY;
                case SupportCategory.KEYBOARD:
                    return PreferencesHelper.AUTORUN_APP_KEYBOARD_KEY;
                case SupportCategory.CONTROLLER:
                    return PreferencesHelper.AUTORUN_APP_CONTROLLER_KEY;
                default:
                    return PreferencesHelper.AUTORUN_APP_ETC_KEY;
            }
        }

        /// <summary>
        /// Reads every connected device, then comes back after the stored cycle.
        /// </summary>
        private void CheckBattery()
        {
            // When the setting is off, the sweep is skipped and not rescheduled, so checks stay
            // stopped for this instance until CheckBattery is called again.
            if (!PreferencesHelper.GetPreferencesBoolean(PreferencesHelper.NOTIFY_SETTING_BATTERY_CHECK, true))
                return;

            var bluetoothAdapter = ((BluetoothManager)GetSystemService(BluetoothService)).Adapter;
            // Rebuilt each sweep, so a device that disconnected drops out, and the last sweep's
            // readings are discarded until new ones arrive.
            notifyDeviceInfos.Clear();
            foreach (var device in bluetoothAdapter.BondedDevices)
            {
                if (!bluetoothProvider.IsConnected(device))
                    continue;

                notifyDeviceInfos.Add(new NotifyDeviceInfo { MacAddress = device.Address, DeviceName = device.Name });
                bluetoothProvider.RequestBatteryLevel(device.Address);
            }
            Notify();

            // The stored cycle is taken as minutes: 30 gives 1,800,000 ms before the next sweep.
            var cycle = TimeSpan.FromMinutes((int)PreferencesHelper.GetBatteryCycleTimeInfo());
            cycleHandler.PostDelayed(CheckBattery, (long)cycle.TotalMilliseconds);
        }

        private void OnBatteryLevel(object sender, BatteryLevelEventArgs e)
        {
            // Readings for addresses that are not in the current sweep's list are ignored.
            var info = notifyDeviceInfos.Find(item => item.MacAddress == e.macAddress);
            if (info == null)
                return;

            info.BatteryLevel = e.batteryLevel;
            // Posted to the main-looper handler, so the redraw runs there rather than on whatever
            // thread raised the event.
            cycleHandler.Post(Notify);
        }

        private void Notify()
        {
            var manager = (NotificationManager)GetSystemService(NotificationService);
            manager.Notify(NOTIFICATION_ID, BuildNotification());
        }

        private Notification BuildNotification()
        {
            var text = new StringBuilder();
            foreach (var info in notifyDeviceInfos)
            {
                var level = info.BatteryLevel?.mainLevel ?? -1;
                // Joins devices with ", " and shows "-" when there is no reading or the level is a
                // negative status: Buds at 80 and Watch at -1 give "Buds 80%, Watch -".
                text.Append(text.Length == 0 ? "" : ", ").Append(info.DeviceName).Append(' ').Append(level >= 0 ? level + "%" : "-");
            }

            return new Notification.Builder(this, CHANNEL_ID)
                .SetContentTitle("Bluetooth battery")
                .SetContentText(text.ToString())
                .SetSmallIcon(Resource.Drawable.ic_bluetooth_device)
                .SetOngoing(true)
                .Build();
        }
    }
}
