using System;
using System.Linq;
using Android.Graphics.Drawables;
using Android.Widget;
using BluetoothBatteryCheck.Utils;
using Xunit;
using static BluetoothBatteryCheck.Tests.AppSession;

namespace BluetoothBatteryCheck.Tests
{
    /// <summary>
    /// One device of each kind, read at start; the silent headset takes the 30-second timeout.
    /// </summary>
    public sealed class BatteryReadings : IDisposable
    {
        public readonly AppSession App = Start(null, true,
            Device("System", "BB:00:00:00:00:01", "system:35"),
            Device("Headset", "BB:00:00:00:00:02", "hfp:7"),
            Device("Speaker", "BB:00:00:00:00:03", "none", "a2dp", A2dpOnly),
            Device("Silent", "BB:00:00:00:00:04", "hfp-silent"),
            Device("Broken", "BB:00:00:00:00:05", "hfp-socketfail"),
            Device("NoFeature", "BB:00:00:00:00:06", "none"),
            Device("Dropping", "BB:00:00:00:00:07", "hfp-silent", "headset"),
            Device("Docked", "BB:00:00:00:00:08", "hfp-docked:7"),
            Device("Garbled", "BB:00:00:00:00:09", "hfp-garbled"));

        public BatteryReadings()
        {
            App.WaitFor(() => App.Battery(3) == "battery_unknown", 40000, "the silent headset's timeout");
        }

        public void Dispose() => App.Dispose();
    }

    public class BatteryTests : IClassFixture<BatteryReadings>
    {
        readonly AppSession app;

        public BatteryTests(BatteryReadings readings)
        {
            app = readings.App;
        }

        [Fact]
        public void EachDeviceShowsItsLevelOrUnknown()
        {
            app.OnUi(() =>
            {
                Assert.Equal("35%", app.Battery(0));
                Assert.Equal("battery_middle", app.Image(0, Resource.Id.left_battery_level));

                // IPHONEACCEV 7 is 80 %: the high icon and the high gauge colour.
                Assert.Equal("80%", app.Battery(1));
                Assert.Equal("battery_high", app.Image(1, Resource.Id.left_battery_level));
                var gauge = (LayerDrawable)app.Row(1).FindViewById<ProgressBar>(Resource.Id.left_battery_level_bar).ProgressDrawable;
                Assert.Equal(CommonUtils.GetColor(Resource.Color.colorBatteryHigh), gauge.FindDrawableByLayerId(Android.Resource.Id.Progress).FilterColor);

                for (int position = 2; position < 7; position++)
                    Assert.Equal("battery_unknown", app.Battery(position));

                // A docked headset's dock state, reported before its level, is no level.
                Assert.Equal("80%", app.Battery(7));
                return 0;
            });
        }

        [Fact]
        public void AnalyticsRecordOpenRefreshAndEachFailedRead()
        {
            Assert.Single(app.Events("app_open"));
            Assert.NotEmpty(app.Events("refresh_all_battery"));

            // A headset without the battery feature is not a failure; one whose hands-free link drops, or whose
            // AT field can't be read, while it is read is.
            var failures = app.Events("battery_info_fail");
            Assert.Equal(4, failures.Count);
            Assert.Contains(failures, line => line.Contains("fail_combine=Dropping_READ_FAIL"));
            Assert.Contains(failures, line => line.Contains("fail_combine=Garbled_READ_FAIL"));
            Assert.Contains(failures, line => line.Contains("fail_device=Silent") && line.Contains("fail_error=NO_DATEF_RECEIVED") && line.Contains("fail_combine=Silent_NO_DATEF_RECEIVED"));
            Assert.Contains(failures, line => line.Contains("fail_combine=Broken_SOCKET_ERROR"));
        }
    }
}
