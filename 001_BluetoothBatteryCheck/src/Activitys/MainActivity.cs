using System;
using Android.App;
using Android.Bluetooth;
using Android.Content;
using Android.OS;
using AndroidX.RecyclerView.Widget;
using BluetoothBatteryCheck.BluetoothDeviceData;
using BluetoothBatteryCheck.BluetoothModule;
using BluetoothBatteryCheck.Utils;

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
        private IWBluetoothProvider bluetoothProvider;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.activity_main);

            bluetoothAdapter = ((BluetoothManager)GetSystemService(BluetoothService)).Adapter;

            deviceDataAdapter = new DeviceDataAdapter();
            deviceRecyclerView = FindViewById<RecyclerView>(Resource.Id.device_recyclerview);
            deviceRecyclerView.SetLayoutManager(new LinearLayoutManager(this));
            deviceRecyclerView.SetAdapter(deviceDataAdapter);

            LoadDeviceList();

            bluetoothProvider = new IWBluetoothProvider(this);
            bluetoothProvider.OnBatteryLevel += OnBatteryLevel;
            bluetoothProvider.ProfilesReady += (sender, e) =>
            {
                UpdateConnectionState();
                RefreshAllBattery();
            };

            // The explanation dialog is forced only on the very first launch.
            bool isFirstLaunching = PreferencesHelper.GetPreferencesBoolean(PreferencesHelper.APP_FIRST_LAUNCHING, true);
            CommonUtils.CheckLocationPermissions(this, isFirstLaunching);
            PreferencesHelper.SetPreferences(PreferencesHelper.APP_FIRST_LAUNCHING, false);

            FirebaseEventManager.Instance.AppOpen();
        }

        protected override void OnResume()
        {
            base.OnResume();

            RefreshAllBattery();
        }

        /// <summary>
        /// One row per bonded device, with its nickname from the stored options.
        /// </summary>
        private void LoadDeviceList()
        {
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

            UpdateConnectionState();
        }

        private void UpdateConnectionState()
        {
            if (bluetoothProvider == null)
                return;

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

            FirebaseEventManager.Instance.RefreshALLBattery();

            for (int position = 0; position < deviceDataAdapter.DeviceDataList.Count; position++)
            {
                if (deviceDataAdapter.DeviceDataList[position].IsConnected)
                    RefreshBattery(position);
            }
        }

        private void RefreshBattery(int position)
        {
            deviceDataAdapter.StartBatteryLoading(position);
            bluetoothProvider.RequestBatteryLevel(deviceDataAdapter.DeviceDataList[position].MacAddress);
        }

        private void OnBatteryLevel(object sender, BatteryLevelEventArgs e)
        {
            int position = FindPosition(e.macAddress);
            if (position < 0)
                return;

            deviceDataAdapter.SetBatteryLevel(e.batteryLevel, position);
            FirebaseEventManager.Instance.ResultBatteryInfo(deviceDataAdapter.DeviceDataList[position].DeviceName, ToResult(e.batteryLevel.mainLevel));
        }

        private static BatteryLevelResult ToResult(int level)
        {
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
            return deviceDataAdapter.DeviceDataList.FindIndex(data => data.MacAddress == macAddress);
        }

        public void OnServiceConnected(ComponentName name, IBinder service)
        {
        }

        public void OnServiceDisconnected(ComponentName name)
        {
        }
    }
}
