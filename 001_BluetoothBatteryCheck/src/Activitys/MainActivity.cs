/*
 * Shows every bonded Bluetooth device as a list row and keeps each row's connection flags and
 * battery reading current. OnCreate builds the rows from the adapter's bonded devices and wires up
 * the swipe controller's row actions and the provider's battery and profile-ready events. It then
 * starts the connect and stay services through the service manager. Connection state comes from
 * provider queries and from the connect service's events once OnServiceConnected subscribes to
 * them. Battery replies arrive later and are matched back to rows by MAC address. Every handler
 * addresses rows by their position in the adapter's DeviceDataList.
 */
using System;
using Android.App;
using Android.Bluetooth;
using Android.Content;
using Android.OS;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using BluetoothBatteryCheck.AD;
using BluetoothBatteryCheck.BluetoothDeviceData;
using BluetoothBatteryCheck.BluetoothModule;
using BluetoothBatteryCheck.Services;
using BluetoothBatteryCheck.Utils;
using DalvaBex.MobileAds;

namespace BluetoothBatteryCheck.Activitys
{
    /// <summary>
    /// Lists the paired devices with their battery levels, and is the connection the service
    /// manager binds the connect service with.
    /// </summary>
    [Activity(Label = "@string/app_name", MainLauncher = true, Name = "com.priteria.BluetoothBatteryCheck.Activitys.MainActivity")]
    public class MainActivity : Activity, IServiceConnection
    {
        private RecyclerView deviceRecyclerView;
        private DeviceDataAdapter deviceDataAdapter;
        private BluetoothAdapter bluetoothAdapter;
        /// <summary>
        /// Assigned only after the first LoadDeviceList in OnCreate. UpdateConnectionState and
        /// RefreshAllBattery return early while it is null.
        /// </summary>
        private IWBluetoothProvider bluetoothProvider;
        private DeviceDataSwipeController swipeController;
        /// <summary>
        /// Set only in OnServiceConnected, when the binder is the connect service's own, and
        /// cleared in OnServiceDisconnected.
        /// </summary>
        private BluetoothConnectService connectService;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.activity_main);

            bluetoothAdapter = ((BluetoothManager)GetSystemService(BluetoothService)).Adapter;

            deviceDataAdapter = new DeviceDataAdapter();
            deviceRecyclerView = FindViewById<RecyclerView>(Resource.Id.device_recyclerview);
            deviceRecyclerView.SetLayoutManager(new LinearLayoutManager(this));
            deviceRecyclerView.SetAdapter(deviceDataAdapter);

            // The controller is both the ItemTouchHelper callback for swipes and the source of the
            // row action events subscribed below.
            swipeController = new DeviceDataSwipeController(deviceRecyclerView);
            new ItemTouchHelper(swipeController).AttachToRecyclerView(deviceRecyclerView);
            // The controller asks for a row's state through this event, and the answer is written
            // into the event args.
            swipeController.BluetoothStatusReturnEvent += OnBluetoothStatusReturn;
            swipeController.PairingClick += OnPairingClick;
            swipeController.OptionClick += OnOptionClick;
            swipeController.BatteryLevelClick += OnBatteryLevelClick;

            // This runs before bluetoothProvider exists, so the rows start without connection
            // flags. They get them when ProfilesReady fires.
            LoadDeviceList();

            bluetoothProvider = new IWBluetoothProvider(this);
            bluetoothProvider.OnBatteryLevel += OnBatteryLevel;
            // Connection flags are read first because RefreshAllBattery only requests rows whose
            // IsConnected is already true.
            bluetoothProvider.ProfilesReady += (sender, e) =>
            {
                UpdateConnectionState();
                RefreshAllBattery();
            };

            // The explanation dialog is forced only on the very first launch.
            bool isFirstLaunching = PreferencesHelper.GetPreferencesBoolean(PreferencesHelper.APP_FIRST_LAUNCHING, true);
            CommonUtils.CheckLocationPermissions(this, isFirstLaunching);
            // The flag is written false right after the check, so the default of true applies only
            // while the key has never been stored.
            PreferencesHelper.SetPreferences(PreferencesHelper.APP_FIRST_LAUNCHING, false);

            FirebaseEventManager.Instance.AppOpen();

            // The ad helper is initialized before the banner and interstitial are loaded through
            // it.
            IWDalvaBexInitializer.Initialize(this);
            IWDalvaBexHelper.Instance.LoadBannerAD(FindViewById<DalvaBexView>(Resource.Id.banner_ad_view));
            IWDalvaBexHelper.Instance.LoadInterstitialAD(this);

            // The helper subscribes to consent changes when it is first made.
            var consentHelper = IWGDPRConsentHelper.Instance;
            if (IWGDPRConsentHelper.ShouldShowConsentDialog)
                consentHelper.ShowConsentDialog();

            // Initialize runs before the two Start calls. Until OnServiceConnected runs,
            // connection flags come only from the provider.
            BluetoothServiceManager.Instance.Initialize(this);
            BluetoothServiceManager.Instance.StartConnectService();
            BluetoothServiceManager.Instance.StartStayService();
        }

        protected override void OnResume()
        {
            base.OnResume();

            IWDalvaBexHelper.Instance.OnResume(this);
            // Runs on every resume. It does nothing until the provider reports IsReady, which
            // leaves the first reading to the ProfilesReady handler.
            RefreshAllBattery();
        }

        protected override void OnPause()
        {
            IWDalvaBexHelper.Instance.OnPause(this);

            base.OnPause();
        }

        protected override void OnStop()
        {
            IWDalvaBexHelper.Instance.OnStop(this);

            base.OnStop();
        }

        protected override void OnDestroy()
        {
            IWDalvaBexHelper.Instance.OnDestroy(this);

            base.OnDestroy();
        }

        /// <summary>
        /// One row per bonded device, with its nickname from the stored options.
        /// </summary>
        private void LoadDeviceList()
        {
            // Clearing first lets a later call, after Bluetooth turns back on, rebuild the rows
            // instead of adding duplicates.
            deviceDataAdapter.RemoveAll();

            foreach (var device in bluetoothAdapter.BondedDevices)
            {
                var deviceData = new DeviceData
                {
                    DeviceName = device.Name,
                    MacAddress = device.Address,
                    IconDrawableRes = Resource.Drawable.ic_bluetooth_device,
                    NickName = PreferencesHelper.GetDeviceOptionData(device.Address)?.NickName ?? string.Empty,
                    IsPairingSupport = IWBluetoothUtils.IsSupportHFP(device),
                    MarkType = BatteryMark.Mark1,
                };
                deviceDataAdapter.AddDevice(deviceData);
            }

            // Does nothing on the call from OnCreate, because the provider is still null then.
            UpdateConnectionState();
        }

        private void UpdateConnectionState()
        {
            if (bluetoothProvider == null)
                return;

            // Each row's remote device is looked up by its stored MAC. The provider is asked for
            // the overall and the A2DP connection, and each row is redrawn on its own.
            for (int position = 0; position < deviceDataAdapter.DeviceDataList.Count; position++)
            {
                var deviceData = deviceDataAdapter.DeviceDataList[position];
                var device = bluetoothAdapter.GetRemoteDevice(deviceData.MacAddress);
                deviceData.IsConnected = bluetoothProvider.IsConnected(device);
                deviceData.IsA2DPConnected = bluetoothProvider.IsA2dpConnected(device);
                deviceDataAdapter.NotifyItemChanged(position);
            }
        }

        /// <summary>
        /// Reads every connected device again; the rows show loading until each result arrives.
        /// </summary>
        private void RefreshAllBattery()
        {
            if (bluetoothProvider == null || !bluetoothProvider.IsReady)
                return;

            FirebaseEventManager.Instance.RefreshAllBattery();

            // Disconnected rows are not requested, so they keep whatever reading they last showed.
            for (int position = 0; position < deviceDataAdapter.DeviceDataList.Count; position++)
            {
                if (deviceDataAdapter.DeviceDataList[position].IsConnected)
                    RefreshBattery(position);
            }
        }

        private void RefreshBattery(int position)
        {
            // The row is put in loading state before the request. OnBatteryLevel later replaces it
            // for the row whose MAC matches the reply.
            deviceDataAdapter.StartBatteryLoading(position);
            bluetoothProvider.RequestBatteryLevel(deviceDataAdapter.DeviceDataList[position].MacAddress);
        }

        private void OnBatteryLevel(object sender, BatteryLevelEventArgs e)
        {
            // Matching by MAC instead of position keeps replies correct after the list is rebuilt.
            // A reply for an address no longer listed is dropped.
            int position = FindPosition(e.macAddress);
            if (position < 0)
                return;

            deviceDataAdapter.SetBatteryLevel(e.batteryLevel, position);
            // The logged result is derived only from mainLevel, through ToResult.
            FirebaseEventManager.Instance.ResultBatteryInfo(deviceDataAdapter.DeviceDataList[position].DeviceName, ToResult(e.batteryLevel.mainLevel));
        }

        private static BatteryLevelResult ToResult(int level)
        {
            // The listed negative codes map to failure kinds, for example -2 to NOT_SUPPORTED and
            // -7 to SOCKET_ERROR. Every value not listed, such as a reading of 85, counts as
            // SUCCESS.
            switch (level)
            {
                case -1:
                    return BatteryLevelResult.READ_FAIL;
                case -2:
                    return BatteryLevelResult.NOT_SUPPORTED;
                case -3:
                    return BatteryLevelResult.NO_DATEF_RECEIVED;
                case -4:
                    return BatteryLevelResult.SOCKET_NOT_CONNECTED;
                case -7:
                    return BatteryLevelResult.SOCKET_ERROR;
                default:
                    return BatteryLevelResult.SUCCESS;
            }
        }

        private int FindPosition(string macAddress)
        {
            // Returns -1 when no row has that address, or the first match if several do.
            return deviceDataAdapter.DeviceDataList.FindIndex(data => data.MacAddress == macAddress);
        }

        private void OnBluetoothStatusReturn(object sender, DeviceDataSwipeController.BluetoothStatusEventArgs e)
        {
            // An out-of-range position leaves the args exactly as the controller set them.
            if (e.Position < 0 || e.Position >= deviceDataAdapter.DeviceDataList.Count)
                return;

            var deviceData = deviceDataAdapter.DeviceDataList[e.Position];
            e.IsPairing = deviceData.IsPairingSupport;
            e.IsConnected = deviceData.IsConnected;
        }

        /// <summary>
        /// Connects a disconnected device and disconnects a connected one; the row blinks until the
        /// connect service reports the outcome.
        /// </summary>
        private void OnPairingClick(object sender, int position)
        {
            var deviceData = deviceDataAdapter.DeviceDataList[position];
            var device = bluetoothAdapter.GetRemoteDevice(deviceData.MacAddress);

            // Both profiles go the same way, chosen from IsConnected at click time: a connected
            // device is disconnected on A2DP and headset, a disconnected one is connected on both.
            deviceDataAdapter.StartPairingLoading(position);
            foreach (IBluetoothProfile profile in new IBluetoothProfile[] { bluetoothProvider.A2dpProfile, bluetoothProvider.HeadsetProfile })
            {
                if (deviceData.IsConnected)
                    IWBluetoothUtils.DisconnectProfile(profile, device);
                else
                    IWBluetoothUtils.ConnectProfile(profile, device);
            }
        }

        /// <summary>
        /// The device's options: its nickname, shown over its name.
        /// </summary>
        private void OnOptionClick(object sender, int position)
        {
            var deviceData = deviceDataAdapter.DeviceDataList[position];
            // Prefilled with the current nickname, so pressing ok without edits stores it
            // unchanged.
            var nickNameText = new EditText(this) { Text = deviceData.NickName };

            new AlertDialog.Builder(this)
                .SetTitle(deviceData.DeviceName)
                .SetView(nickNameText)
                .SetPositiveButton("ok", (dialog, args) =>
                {
                    // Both the in-memory row and the stored option are updated. The option is
                    // keyed by MAC address, so LoadDeviceList picks it up on later launches.
                    // Cancel changes nothing.
                    deviceData.NickName = nickNameText.Text;
                    PreferencesHelper.SetDeviceOptionData(deviceData.MacAddress, PreferencesHelper.OPTION_NICKNAME_KEY, deviceData.NickName);
                    // Uses the position captured when the dialog opened.
                    deviceDataAdapter.NotifyItemChanged(position);
                })
                .SetNegativeButton("cancel", (dialog, args) => { })
                .Create()
                .Show();
        }

        private void OnBatteryLevelClick(object sender, int position)
        {
            // A negative position ignores the click, so no log, no refresh and no ad happen.
            if (position < 0)
                return;

            FirebaseEventManager.Instance.RefreshBattery();
            RefreshBattery(position);

            // PutInForInterstitial is called before ShowInterstitialAD on every battery click.
            IWDalvaBexHelper.Instance.PutInForInterstitial();
            IWDalvaBexHelper.Instance.ShowInterstitialAD();
        }

        public void OnServiceConnected(ComponentName name, IBinder service)
        {
            // Any other binder type is ignored, and connectService keeps its previous value.
            if (service is BluetoothConnectService.BluetoothConnectBinder binder)
            {
                connectService = binder.service;
                connectService.OnDeviceConnected += OnDeviceConnected;
                connectService.OnBluetoothStateChanged += OnBluetoothStateChanged;
            }
        }

        public void OnServiceDisconnected(ComponentName name)
        {
            connectService = null;
        }

        private void OnDeviceConnected(object sender, DeviceConnectedEventArgs e)
        {
            int position = FindPosition(e.macAddress);
            if (position < 0)
                return;

            var deviceData = deviceDataAdapter.DeviceDataList[position];
            // Captured before the update, so a battery read happens only on a change from
            // disconnected to connected.
            bool wasConnected = deviceData.IsConnected;
            bool connected = e.state == ProfileState.Connected;

            // Cleared on any report for the row, whatever the profile or state.
            deviceData.IsBondLoading = false;
            if (e.type == ProfileType.A2dp)
                deviceData.IsA2DPConnected = connected;
            // The link-level connect only adds a connection; a disconnect comes with the profile.
            if (connected || e.type == ProfileType.A2dp)
                deviceData.IsConnected = connected;
            // For example, a headset Disconnected report leaves IsConnected unchanged, while an
            // A2DP Disconnected report sets both IsA2DPConnected and IsConnected to false.
            deviceDataAdapter.NotifyItemChanged(position);

            if (!wasConnected && deviceData.IsConnected)
                RefreshBattery(position);
        }

        private void OnBluetoothStateChanged(object sender, State state)
        {
            // Off clears both flags on every row but keeps the rows themselves. States other than
            // Off and On are ignored.
            if (state == State.Off)
            {
                foreach (var deviceData in deviceDataAdapter.DeviceDataList)
                {
                    deviceData.IsConnected = false;
                    deviceData.IsA2DPConnected = false;
                }
                deviceDataAdapter.NotifyDataSetChanged();
            }
            else if (state == State.On)
            {
                // On rebuilds the rows from the bonded devices, which picks up pairings and
                // nicknames that changed in the meantime. The provider then rereads the flags.
                LoadDeviceList();
                deviceDataAdapter.NotifyDataSetChanged();
            }
        }
    }
}
