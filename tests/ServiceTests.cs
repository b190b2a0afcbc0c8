/*
 * Drives the app's background services through a session host. Connect, disconnect and adapter-off
 * broadcasts restyle list rows, and the stay service posts a battery notification each cycle but
 * stops when no setting needs it. Connecting launches an autorun app chosen per device or else by
 * category, and the service manager's start and stop calls are tried on running and stopped
 * services. Settings are written on the UI thread and read by the services after Host.Restart, so
 * each test writes first and then restarts. Whether a service runs is taken from the system's
 * running-service list.
 */
using System.Linq;
using Android.App;
using Android.Content;
using BluetoothBatteryCheck.Services;
using BluetoothBatteryCheck.Utils;
using Xunit;
using static BluetoothBatteryCheck.Tests.AppSession;

namespace BluetoothBatteryCheck.Tests
{
    public class ServiceTests
    {
        /// <summary>
        /// These are matched exactly against each running service's ClassName, so each must equal
        /// the name its service is registered under, even though the two differ in form.
        /// </summary>
        const string Stay = "bluetoothbatterycheck.services.BluetoothStayService";
        const string Connect = "com.priteria.BluetoothBatteryCheck.Services.BluetoothConnectService";

        /// <summary>
        /// Runs on the UI thread and asks ActivityManager for every running service, with
        /// int.MaxValue as the limit, then looks for an exact class name.
        /// </summary>
        static bool Running(AppSession app, string name) => app.OnUi(() =>
            ((ActivityManager)Application.Context.GetSystemService(Context.ActivityService)).GetRunningServices(int.MaxValue).Any(info => info.Service.ClassName == name));

        [Fact]
        public void ConnectionBroadcastsMoveTheRows()
        {
            using (var app = Start(null, true,
                Device("Buds", "DD:00:00:00:00:01", "system:60", "no"),
                Device("Speaker", "DD:00:00:00:00:02", "none", "a2dp", A2dpOnly)))
            {
                app.Run("wait 300");
                // The 300 ms wait lets the first start settle before the connect broadcast
                // arrives.
                app.Run("connect DD:00:00:00:00:01");
                // Buds is set up with "system:60", so the read triggered by the connect should
                // show 60%. WaitFor polls for up to 3000 ms and names what it waited for if it
                // fails.
                app.WaitFor(() => app.Battery(0) == "60%", 3000, "the level read on connect");
                Assert.Equal("device_fill_rounded_corners", app.OnUi(() => app.View(0, Resource.Id.device_icon).Background.ResourceName));

                var grey = Android.Graphics.Color.ParseColor("#DCDCDC");
                app.Run("disconnect DD:00:00:00:00:01");
                // Disconnecting tints only row 0. The speaker row was never connected and has no
                // tint at all.
                Assert.Equal(grey, app.OnUi(() => app.View(0, Resource.Id.device_icon).Background.TintColor));
                Assert.Null(app.OnUi(() => app.View(1, Resource.Id.device_icon).Background.TintColor));

                app.Run("bluetooth off");
                // Turning the adapter off greys the speaker row as well.
                Assert.Equal(grey, app.OnUi(() => app.View(1, Resource.Id.device_icon).Background.TintColor));
            }
        }

        [Fact]
        public void StayServiceNotifiesLevelsEachCycle()
        {
            using (var app = Start(null, true, Device("Buds", "DD:00:00:00:00:01", "system:60")))
            {
                // A cycle of 1 is written and the host restarted, so the stay service starts with
                // it.
                app.OnUi(() => PreferencesHelper.SetPreferences(PreferencesHelper.NOTIFY_TIME_CYCLE, 1));
                app.Host.Restart();
                app.WaitFor(() => app.Host.Log.Contains("notification 1001: Bluetooth battery | Buds 60%"), 3000, "the notification");
                Assert.True(Running(app, Stay));
                // The host logs this line when a started service fails to call StartForeground.
                Assert.DoesNotContain(app.Host.Log, line => line.StartsWith("service did not call StartForeground"));

                int before = app.Host.Log.Count(line => line.StartsWith("notification 1001"));
                app.Run("wait 62000");
                // After 62000 ms of waiting, at least one more notification with id 1001 must have
                // been logged than before.
                Assert.True(app.Host.Log.Count(line => line.StartsWith("notification 1001")) > before);
            }
        }

        [Fact]
        public void StayServiceStopsWhenNoSettingNeedsIt()
        {
            using (var app = Start(null, true, Device("Buds", "DD:00:00:00:00:01", "none")))
            {
                // With default settings, the stay service runs right after start.
                Assert.True(Running(app, Stay));
                app.OnUi(() => PreferencesHelper.SetPreferences(PreferencesHelper.NOTIFY_SETTING_BATTERY_CHECK, false));
                app.Host.Restart();
                // With the battery check off, a restart stops the stay service while the connect
                // service keeps running.
                Assert.False(Running(app, Stay));
                Assert.True(Running(app, Connect));
            }
        }

        [Fact]
        public void ConnectLaunchesAutorunAppByDeviceOrByCategory()
        {
            // The two "app" lines install packages that the autorun settings can name.
            using (var app = Start(null, true,
                Device("Buds", "DD:00:00:00:00:01", "none", "no"),
                Device("Phones", "DD:00:00:00:00:02", "none", "no"),
                "app com.example.music Music", "app com.example.radio Radio"))
            {
                app.OnUi(() =>
                {
                    PreferencesHelper.SetPreferences(PreferencesHelper.NOTIFY_SETTING_BATTERY_CHECK, false);
                    // The category-wide autorun package applies to devices with no option of their
                    // own.
                    PreferencesHelper.SetPreferences(PreferencesHelper.AUTORUN_APP_SOUND_KEY, "com.example.radio");
                    PreferencesHelper.SetDeviceOptionData("DD:00:00:00:00:01", PreferencesHelper.OPTION_AUTORUN_KEY, "com.example.music");
                    return 0;
                });
                // The device option is polled until it reads back non-null, so the restart sees
                // it.
                app.WaitFor(() => PreferencesHelper.GetDeviceOptionData("DD:00:00:00:00:01") != null, 3000, "the autorun option");
                app.Host.Restart();

                // An autorun package keeps the stay service even with battery checks off.
                Assert.True(Running(app, Stay));
                Assert.Contains("activity started: com.example.music", app.Run("connect DD:00:00:00:00:01"));
                // For Buds, its own option wins, and the analytics event carries the device key.
                Assert.Contains("analytics: autorun_app {autorun_app_device=SOUND", app.Host.Log.Last(line => line.StartsWith("analytics: autorun_app")));

                // Phones has no device option, so the category package is launched and the
                // analytics event uses the category key.
                Assert.Contains("activity started: com.example.radio", app.Run("connect DD:00:00:00:00:02"));
                Assert.Contains("analytics: autorun_app {autorun_app_category=SOUND", app.Host.Log.Last(line => line.StartsWith("analytics: autorun_app")));
            }
        }

        [Fact]
        public void ServiceManagerStartsConnectServiceAgainAndIgnoresStoppingAStoppedOne()
        {
            using (var app = Start(null, true, Device("Buds", "DD:00:00:00:00:01", "none")))
            {
                app.OnUi(() => PreferencesHelper.SetPreferences(PreferencesHelper.NOTIFY_SETTING_BATTERY_CHECK, false));
                app.Host.Restart();
                Assert.False(Running(app, Stay));

                // The activity's binding keeps the service alive through the stop, so the start runs again on it.
                app.OnUi(() => { BluetoothServiceManager.Instance.StartConnectService(); return 0; });
                app.Run("wait 200");
                // All OnStartCommand lines so far must total three, one of them from the explicit
                // call above.
                Assert.Equal(3, app.Host.Log.Count(line => line.EndsWith("[SERVICE][BluetoothConnectService] OnStartCommand")));
                Assert.True(Running(app, Connect));

                // Stopping a stay service that is not running must not throw, and it stays
                // stopped.
                app.OnUi(() => { BluetoothServiceManager.Instance.StopStayService(); return 0; });
                Assert.False(Running(app, Stay));
            }
        }
    }
}
