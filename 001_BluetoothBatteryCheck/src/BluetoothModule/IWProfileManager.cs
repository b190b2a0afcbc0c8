/*
 * Base class for profile-specific battery readers. RequestBatteryLevel records the address, marks
 * the request as under way and starts or rearms a 30 second timer. A subclass ends the request
 * through SendBatteryLevelResult, which stops the timer, clears the flag, runs the subclass
 * Release and then raises OnBatteryLevel. The event is posted to the UI thread when an activity
 * was given, and raised on the current thread otherwise. If the timer fires first, -3 is reported
 * for the main and both earbud levels.
 */
using System;
using System.Threading;
using Android.App;
using Android.Bluetooth;
using Android.Content;
using BluetoothBatteryCheck.Utils;

namespace BluetoothBatteryCheck.BluetoothModule
{
    abstract class IWProfileManager
    {
        public event EventHandler<BatteryLevelEventArgs> OnBatteryLevel;

        protected Activity activity;

        protected BluetoothAdapter bluetoothAdapter;

        public bool IsProfileConnecting { get; protected set; }

        /// <summary>
        /// Created on the first request and rearmed with Change on later ones.
        /// </summary>
        private Timer timeoutTimer;

        private TimeSpan timeoutSecond = TimeSpan.FromSeconds(30);

        protected string macAddress;

        public IWProfileManager(Activity activity)
        {
            BluetoothManager bluetoothManager = (BluetoothManager)Application.Context.GetSystemService(Context.BluetoothService);

            bluetoothAdapter = bluetoothManager.Adapter;

            this.activity = activity;
        }

        public virtual void RequestBatteryLevel(string macAddress)
        {
            IsProfileConnecting = true;
            this.macAddress = macAddress;

            StartTimer();
        }

        private void StartTimer()
        {
            if (timeoutTimer == null)
            {
                // The period equals the due time, but the callback's own SendBatteryLevelResult
                // disables the timer, so it fires once per request.
                timeoutTimer = new Timer(ConnectTimeout, null, timeoutSecond, timeoutSecond);
            }
            else
            {
                timeoutTimer.Change(timeoutSecond, timeoutSecond);
            }

            SendLogForInfo("Start Timeout timer");
        }

        private void ConnectTimeout(object StateObj)
        {
            SendBatteryLevelResult(-3, -3, -3);

            SendLogForInfo("Timeout");
        }

        protected void SendBatteryLevelResult(int level)
        {
            // A single-level result reports -2 for both earbuds.
            SendBatteryLevelResult(level, -2, -2);
        }

        protected virtual void SendBatteryLevelResult(int main, int left, int right)
        {
            // The address is taken now: a request started before the post below runs overwrites
            // the field.
            var macAddress = this.macAddress;

            // -1 for both due time and period (Timeout.Infinite) disables the timer without
            // disposing it.
            timeoutTimer?.Change(-1, -1);

            SendLogForInfo("Reset Timer");

            IsProfileConnecting = false;

            // Runs before listeners are notified, so the subclass's connections are closed by the
            // time they see the result.
            Release();

            if (activity == null)
            {
                OnBatteryLevel?.Invoke(this, new BatteryLevelEventArgs.Builder(macAddress, main).SetEarbudsLevel(left, right).Build());
            }
            else
            {
                activity.RunOnUiThread(() =>
                {
                    OnBatteryLevel?.Invoke(this, new BatteryLevelEventArgs.Builder(macAddress, main).SetEarbudsLevel(left, right).Build());
                });
            }
        }

        /// <summary>
        /// Leaves the timer, the flag and Release untouched, and only raises -2 for the given
        /// address.
        /// </summary>
        public void SendNotSupportedBatteryError(string macAddress)
        {
            if (activity == null)
            {
                OnBatteryLevel?.Invoke(this, new BatteryLevelEventArgs.Builder(macAddress, -2).Build());
            }
            else
            {
                activity.RunOnUiThread(() =>
                {
                    OnBatteryLevel?.Invoke(this, new BatteryLevelEventArgs.Builder(macAddress, -2).Build());
                });
            }
        }

        protected void ToastMessage(string message)
        {
            // Despite its name, this only writes an error log line tagged with the current
            // address.
            BBCLog.Error(IWBluetoothProvider.BT_TAG, "[" + macAddress + "]  " + message);
        }

        protected void SendLogForInfo(string message)
        {
            BBCLog.Info(IWBluetoothProvider.BT_TAG, "[" + macAddress + "]" + message);
        }

        protected void SendLogForError(string message)
        {
            BBCLog.Error(IWBluetoothProvider.BT_TAG, "[" + macAddress + "]" + message);
        }

        protected abstract void Release();
    }
}
