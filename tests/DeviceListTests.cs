/*
 * Runs the app through an AppSession host with listed bonded devices. The tests check the device
 * list rows, typed preferences and device options across a restart, the CommonUtils span, category
 * and label helpers, and that the location dialog appears only on first launch. Each session lives
 * in a using block so it is torn down afterwards. Work that touches app state runs through OnUi,
 * and asynchronous results are awaited with WaitFor and a timeout. Only the last test passes false
 * as Start's second argument, and it is the only one that expects the dialog.
 */
using Android.App;
using Android.Graphics;
using BluetoothBatteryCheck.BluetoothModule;
using BluetoothBatteryCheck.Utils;
using Xunit;
using static BluetoothBatteryCheck.Tests.AppSession;

namespace BluetoothBatteryCheck.Tests
{
    public class DeviceListTests
    {
        [Fact]
        public void ListsBondedDevicesWithNicknameStateBoxAndUnknownBattery()
        {
            // A fresh directory name per run, built from a new GUID.
            var dataDir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "bbc-" + System.Guid.NewGuid().ToString("N"));
            using (var app = Start(dataDir, true,
                Device("Buds", "AA:00:00:00:00:01", "none", "a2dp", A2dpOnly),
                Device("Headset", "AA:00:00:00:00:02", "none", "headset", A2dpOnly),
                Device("Band", "AA:00:00:00:00:03", "none", "no", A2dpOnly)))
            {
                app.OnUi(() =>
                {
                    // The nickname is stored for the third device's address before the restart, so
                    // the next OnCreate reads it while building the rows.
                    PreferencesHelper.SetDeviceOptionData("AA:00:00:00:00:03", PreferencesHelper.OPTION_NICKNAME_KEY, "My band");
                    return 0;
                });
                // Waiting until the option reads back keeps the restart from racing the write.
                app.WaitFor(() => PreferencesHelper.GetDeviceOptionData("AA:00:00:00:00:03") != null, 3000, "the nickname");
                app.Host.Restart();

                // Waiting for rows 0 and 1 to settle keeps the assertions from running while those
                // rows still show loading.
                app.WaitFor(() => app.Battery(0) == "battery_unknown" && app.Battery(1) == "battery_unknown", 5000, "readings");
                app.OnUi(() =>
                {
                    Assert.Equal("Buds", app.Text(0, Resource.Id.device_main_name));
                    // A nickname becomes the main name and the device name moves to the sub line.
                    // Row 0 has no nickname and shows its device name as the main name.
                    Assert.Equal("My band", app.Text(2, Resource.Id.device_main_name));
                    Assert.Equal("Band", app.Text(2, Resource.Id.device_sub_name));
                    Assert.Equal("battery_unknown", app.Battery(2));

                    // A2DP fills the box, another connection keeps the border, a disconnected device is grey.
                    var icon = Resource.Id.device_icon;
                    Assert.Equal("device_fill_rounded_corners", app.View(0, icon).Background.ResourceName);
                    Assert.Equal("device_rounded_corners", app.View(1, icon).Background.ResourceName);
                    Assert.Null(app.View(1, icon).Background.TintColor);
                    Assert.Equal(Color.ParseColor("#DCDCDC"), app.View(2, icon).Background.TintColor);
                    return 0;
                });
            }
        }

        [Fact]
        public void PreferencesKeepTypedValuesAndDeviceOptionsAcrossRestart()
        {
            using (var app = Start(null, true, Device("Buds", "AA:00:00:00:00:01", "none")))
            {
                app.OnUi(() =>
                {
                    // SetPreferences returns whether the value was written.
                    Assert.True(PreferencesHelper.SetPreferences("s", "text"));
                    Assert.True(PreferencesHelper.SetPreferences("b", true));
                    Assert.True(PreferencesHelper.SetPreferences("i", 7));
                    Assert.True(PreferencesHelper.SetPreferences(PreferencesHelper.NOTIFY_TIME_CYCLE, NotifyTimeInfo.sixty));
                    // Only string, bool, enum and int are written; a key is required.
                    Assert.False(PreferencesHelper.SetPreferences("d", 1.5));
                    Assert.False(PreferencesHelper.SetPreferences("", "x"));
                    // A second option change right after the first keeps both.
                    PreferencesHelper.SetDeviceOptionData("AA:00:00:00:00:01", PreferencesHelper.OPTION_NICKNAME_KEY, "Mine");
                    PreferencesHelper.SetDeviceOptionData("AA:00:00:00:00:01", PreferencesHelper.OPTION_AUTORUN_KEY, "com.example.music");
                    return 0;
                });
                // The restart makes the following reads come from what was stored, not from the
                // earlier launch.
                app.Host.Restart();

                app.OnUi(() =>
                {
                    Assert.Equal("text", PreferencesHelper.GetPreferencesString("s"));
                    Assert.True(PreferencesHelper.GetPreferencesBoolean("b"));
                    Assert.Equal(7, PreferencesHelper.GetPreferencesIntOrEnum("i"));
                    // A missing int key reads as -1.
                    Assert.Equal(-1, PreferencesHelper.GetPreferencesIntOrEnum("missing"));
                    Assert.Equal(NotifyTimeInfo.sixty, PreferencesHelper.GetBatteryCycleTimeInfo());

                    var option = PreferencesHelper.GetDeviceOptionData("AA:00:00:00:00:01");
                    Assert.Equal("Mine", option.NickName);
                    Assert.Equal("com.example.music", option.AutorunPackage);
                    // The two option writes for one address are kept as a single record.
                    Assert.Single(PreferencesHelper.GetDeviceOptionDatas());
                    // An address with no stored option reads as null.
                    Assert.Null(PreferencesHelper.GetDeviceOptionData("AA:00:00:00:00:09"));
                    Assert.Equal("Mine", app.Text(0, Resource.Id.device_main_name));
                    return 0;
                });
            }
        }

        [Fact]
        public void CommonUtilsSpansCategoriesAndPackageLabels()
        {
            using (var app = Start(null, true, Device("Buds", "AA:00:00:00:00:01", "none"), "app com.example.music Music Player"))
            {
                app.OnUi(() =>
                {
                    var red = Color.ParseColor("#FF0000");
                    // @[ and @] enclose a coloured span and are removed from the text. For
                    // example, "a@[bc@]d @[e@]" becomes "abcd e" with red spans over "bc" and "e".
                    Assert.Equal("a{bc|color " + red + "}d {e|color " + red + "}", CommonUtils.SetColorInString("a@[bc@]d @[e@]", red).Describe());
                    var icon = CommonUtils.SetImageInString("x[icon]", Resource.Drawable.battery_low).Describe();
                    // The image span covers the literal "[icon]" text.
                    Assert.StartsWith("x{[icon]|image ", icon);
                    // The image is drawn at its natural size.
                    var size = CommonUtils.GetDrawable(Resource.Drawable.battery_low);
                    Assert.Contains("battery_low [0,0][" + size.IntrinsicWidth + "," + size.IntrinsicHeight + "]", icon);

                    // A null name falls back to ETC. "MI Band 4" is HEALTH, but the lowercase "mi
                    // band" is ETC.
                    Assert.Equal(SupportCategory.ETC, CommonUtils.AnotherVendorCategory(null));
                    Assert.Equal(SupportCategory.HEALTH, CommonUtils.AnotherVendorCategory("MI Band 4"));
                    Assert.Equal(SupportCategory.ETC, CommonUtils.AnotherVendorCategory("mi band"));

                    var context = Application.Context;
                    // The extra Start argument lists com.example.music with the label Music
                    // Player. An unknown or null package yields the none string.
                    Assert.Equal("Music Player", CommonUtils.GetPackageLabel(context, "com.example.music"));
                    Assert.Equal(context.GetString(Resource.String.none), CommonUtils.GetPackageLabel(context, "com.example.unknown"));
                    Assert.Equal(context.GetString(Resource.String.none), CommonUtils.GetPackageLabel(context, null));
                    return 0;
                });
            }
        }

        [Fact]
        public void LocationPermissionDialogOnFirstLaunchOnly()
        {
            using (var app = Start(null, false, Device("Buds", "AA:00:00:00:00:01", "none")))
            {
                // The title is read on the UI thread. The dialog line must be on screen at first
                // launch and gone after cancel and restart, since the first-launch flag was stored
                // false.
                var title = app.OnUi(() => Application.Context.GetString(Resource.String.title_alert_location_permission_check));
                Assert.Contains("dialog: " + title, app.Run("screen"));
                app.Run("button cancel");
                app.Host.Restart();
                Assert.DoesNotContain("dialog: " + title, app.Run("screen"));
            }
        }
    }
}
