/*
 * Serves battery-level requests by MAC address through one IWHFPManager per address, and re-raises
 * each manager's readings as its own OnBatteryLevel. The constructor asks for the headset and A2DP
 * proxies, which arrive later through OnServiceConnected. That callback replays the requests
 * queued while the headset proxy was missing and raises ProfilesReady once both proxies are
 * present. OnServiceDisconnected clears a proxy, so later requests queue again until it comes
 * back.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Bluetooth;
using Android.Content;

namespace BluetoothBatteryCheck.BluetoothModule
{
    /// <summary>
    /// Owns the Bluetooth side: the headset and A2DP profile proxies and one HFP manager per device.
    /// Requests made before the headset proxy arrives wait for it, since the manager needs it.
    /// </summary>
    class IWBluetoothProvider : Java.Lang.Object, IBluetoothProfileServiceListener
    {
        public const string BT_TAG = "BBC_BT";

        public event EventHandler<BatteryLevelEventArgs> OnBatteryLevel;

        /// <summary>
        /// Raised once both profile proxies are connected.
        /// </summary>
        public event EventHandler ProfilesReady;

        private readonly Activity activity;
        private readonly BluetoothAdapter bluetoothAdapter;
        /// <summary>
        /// Entries are never removed, so a device keeps its manager and its event hookup across
        /// requests.
        /// </summary>
        private readonly Dictionary<string, IWHFPManager> hfpManagers = new Dictionary<string, IWHFPManager>();
        /// <summary>
        /// Addresses waiting for the headset proxy; each address appears at most once.
        /// </summary>
        private readonly List<string> pendingRequests = new List<string>();

        private BluetoothHeadset headsetProfile;
        private BluetoothA2dp a2dpProfile;

        public IWBluetoothProvider(Activity activity)
        {
            this.activity = activity;

            bluetoothAdapter = ((BluetoothManager)Application.Context.GetSystemService(Context.BluetoothService)).Adapter;
            bluetoothAdapter.GetProfileProxy(Application.Context, this, ProfileType.Headset);
            bluetoothAdapter.GetProfileProxy(Application.Context, this, ProfileType.A2dp);
        }

        public BluetoothHeadset HeadsetProfile => headsetProfile;

        public BluetoothA2dp A2dpProfile => a2dpProfile;

        public bool IsReady => headsetProfile != null && a2dpProfile != null;

        public bool IsConnected(BluetoothDevice device)
        {
            // A device counts as connected on either profile; a proxy that is null, whether not
            // yet connected or cleared, counts as no connection.
            return IsA2dpConnected(device) || (headsetProfile?.ConnectedDevices.Contains(device) ?? false);
        }

        public bool IsA2dpConnected(BluetoothDevice device)
        {
            return a2dpProfile?.ConnectedDevices.Contains(device) ?? false;
        }

        public void RequestBatteryLevel(string macAddress)
        {
            if (headsetProfile == null)
            {
                if (!pendingRequests.Contains(macAddress))
                    pendingRequests.Add(macAddress);
                return;
            }

            if (!hfpManagers.TryGetValue(macAddress, out var manager))
            {
                manager = new IWHFPManager(activity);
                // The handler re-raises the manager's args with this provider as sender, so
                // subscribers see one source for every device.
                manager.OnBatteryLevel += (sender, e) => OnBatteryLevel?.Invoke(this, e);
                hfpManagers[macAddress] = manager;
            }

            // A reading already under way for this device answers for this request too.
            if (manager.IsProfileConnecting)
                return;

            // Set on each request, so the manager uses the current proxy even after the headset
            // proxy was dropped and replaced.
            manager.headsetProfile = headsetProfile;
            manager.RequestBatteryLevel(macAddress);
        }

        public void OnServiceConnected(ProfileType profile, IBluetoothProfile proxy)
        {
            if (profile == ProfileType.Headset)
                headsetProfile = proxy as BluetoothHeadset;
            else if (profile == ProfileType.A2dp)
                a2dpProfile = proxy as BluetoothA2dp;

            if (headsetProfile != null)
            {
                // The queue is copied and emptied first; since headsetProfile is now set, each
                // replayed request goes straight to a manager instead of queueing again.
                var requests = pendingRequests.ToArray();
                pendingRequests.Clear();
                foreach (var macAddress in requests)
                    RequestBatteryLevel(macAddress);
            }

            // Checked on every proxy connection, so ProfilesReady fires again whenever one proxy
            // reconnects while the other is present.
            if (IsReady)
                ProfilesReady?.Invoke(this, EventArgs.Empty);
        }

        public void OnServiceDisconnected(ProfileType profile)
        {
            if (profile == ProfileType.Headset)
                headsetProfile = null;
            else if (profile == ProfileType.A2dp)
                a2dpProfile = null;
        }
    }
}
