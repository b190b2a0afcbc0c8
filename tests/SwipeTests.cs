/*
 * Exercises the device list's swipe controller with gestures sent as text commands to a session of
 * two rows. Swiping a row left past its button width opens its buttons, which the list draws as
 * circles, while a short swipe springs back, and the next touch anywhere closes an open row. Taps
 * on the buttons start pairing or open the nickname dialog. Taps on a battery view read the level
 * again unless some row's buttons are open. Waits after each gesture let the animations finish
 * before offsets or views are read.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Graphics.Drawables;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using BluetoothBatteryCheck.Activitys;
using BluetoothBatteryCheck.BluetoothDeviceData;
using Xunit;
using static BluetoothBatteryCheck.Tests.AppSession;

namespace BluetoothBatteryCheck.Tests
{
    /// <summary>
    /// Row 0 is a disconnected headset that supports pairing (y 0-240), row 1 an A2DP speaker that doesn't
    /// (y 240-480). The option button is centred at x 960, the pairing button at x 768.
    /// </summary>
    public class SwipeTests
    {
        /// <summary>
        /// Only the nickname test passes a data directory, because it restarts the host and reads
        /// the stored nickname back.
        /// </summary>
        static AppSession StartTwo(string dataDir = null) => Start(dataDir, true,
            Device("Headset", "CC:00:00:00:00:01", "hfp:5", "no"),
            Device("Speaker", "CC:00:00:00:00:02", "none", "a2dp", A2dpOnly));

        /// <summary>
        /// The row's horizontal offset, which is negative while its buttons are open and 0 when
        /// closed.
        /// </summary>
        static float Offset(AppSession app, int position) => app.OnUi(() => app.Row(position).TranslationX);

        /// <summary>
        /// Counts the circle entries on the list's last canvas, one per button drawn. The headset
        /// row gives two and the speaker row one.
        /// </summary>
        static int DrawnButtons(AppSession app) => app.OnUi(() =>
            app.Activity.FindViewById<RecyclerView>(Resource.Id.device_recyclerview).LastCanvas.Drawn.Count(line => line.StartsWith("circle")));

        [Fact]
        public void SwipePastButtonWidthOpensButtonsShortSwipeSpringsBackNextTouchCloses()
        {
            using (var app = StartTwo())
            {
                app.Run("wait 300");
                // A swipe from x 900 to 300 moves 600 px, past the button width, so row 0 settles
                // open at -408 with both buttons showing.
                app.Run("swipe 900 120 300 120");
                app.Run("wait 600");
                Assert.Equal(2, DrawnButtons(app));
                Assert.Equal(-408, Offset(app, 0));

                // y 1000 lies below both rows, so the tap hits no button and only closes the open
                // row.
                app.Run("tap 300 1000");
                app.Run("wait 800");
                Assert.Equal(0, Offset(app, 0));

                app.Run("swipe 900 360 300 360");
                app.Run("wait 600");
                Assert.Equal(1, DrawnButtons(app));
                // The speaker row has only the option button, so it opens less far, to -216.
                Assert.Equal(-216, Offset(app, 1));
                // A tap where row 0's pairing button was only closes the speaker's row, which has none.
                app.Run("tap 768 120");
                app.Run("wait 800");
                // The speaker's icon must not start blinking, so the tap started no pairing.
                Assert.False(app.OnUi(() => app.View(1, Resource.Id.device_icon).Background is AnimationDrawable));

                // A 100 px swipe falls short of the button width, so the row springs back to 0.
                app.Run("swipe 900 120 800 120");
                app.Run("wait 600");
                Assert.Equal(0, Offset(app, 0));
            }
        }

        [Fact]
        public void PairingButtonConnectsThenDisconnects()
        {
            using (var app = StartTwo())
            {
                app.Run("wait 300");
                app.Run("swipe 900 120 300 120");
                app.Run("wait 600");
                // The pairing button is at x 768. The icon blinks while connecting and then turns
                // into the filled box.
                app.Run("tap 768 120");
                app.WaitFor(() => app.View(0, Resource.Id.device_icon).Background is AnimationDrawable, 1000, "the blinking border");

                app.WaitFor(() => app.View(0, Resource.Id.device_icon).Background.ResourceName == "device_fill_rounded_corners", 3000, "the connected box");

                app.Run("swipe 900 120 300 120");
                app.Run("wait 600");
                // The same tap on the connected headset disconnects it, which brings back the grey
                // tint.
                app.Run("tap 768 120");
                app.WaitFor(() => app.View(0, Resource.Id.device_icon).Background.TintColor == Android.Graphics.Color.ParseColor("#DCDCDC"), 3000, "the grey box");
            }
        }

        [Fact]
        public void OptionButtonStoresNicknameThatSurvivesRestart()
        {
            // A fresh temporary directory per run keeps nicknames from other runs out of this one.
            var dataDir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "bbc-" + System.Guid.NewGuid().ToString("N"));
            using (var app = StartTwo(dataDir))
            {
                app.Run("wait 300");
                app.Run("swipe 900 120 300 120");
                app.Run("wait 600");
                // x 960 is the option button, and its dialog is titled with the device name.
                app.Run("tap 960 120");
                app.Run("wait 800");
                Assert.Contains("dialog: Headset", app.Run("screen"));
                app.Run("type Kitchen");
                app.Run("button ok");
                app.Run("wait 300");
                Assert.Equal("Kitchen", app.OnUi(() => app.Text(0, Resource.Id.device_main_name)));
                // The nickname takes the main name, and the device name moves to the sub name.
                Assert.Equal("Headset", app.OnUi(() => app.Text(0, Resource.Id.device_sub_name)));

                // Waits until the nickname is stored so the restart reads it.
                app.WaitFor(() => Utils.PreferencesHelper.GetDeviceOptionData("CC:00:00:00:00:01") != null, 3000, "the stored nickname");
                app.Host.Restart();
                app.Run("wait 300");
                Assert.Equal("Kitchen", app.OnUi(() => app.Text(0, Resource.Id.device_main_name)));

                // An empty nickname shows the name alone.
                app.Run("swipe 900 120 300 120");
                app.Run("wait 600");
                app.Run("tap 960 120");
                app.Run("wait 800");
                // The trailing space in the command enters empty text.
                app.Run("type ");
                app.Run("button ok");
                app.Run("wait 300");
                Assert.Equal("Headset", app.OnUi(() => app.Text(0, Resource.Id.device_main_name)));
                // With no nickname, the sub name is hidden rather than left empty.
                Assert.Equal(ViewStates.Gone, app.OnUi(() => app.View(0, Resource.Id.device_sub_name).Visibility));
            }
        }

        [Fact]
        public void BatteryTapReadsAgainUnlessButtonsAreOpen()
        {
            using (var app = StartTwo())
            {
                app.Run("wait 300");
                // A long press on a battery view is one long click of its row, and no refresh.
                var longClicks = new List<int>();
                app.OnUi(() =>
                {
                    // Reads the private field by reflection, so renaming it makes GetField return
                    // null and the test fail.
                    var controller = (DeviceDataSwipeController)typeof(MainActivity).GetField("swipeController", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(app.Activity);
                    controller.ItemLongClick += (sender, position) => longClicks.Add(position);
                    return 0;
                });
                // y 300 falls in row 1, which spans 240 to 480, so the long click reports position
                // 1.
                app.Run("longpress 800 300");
                Assert.Equal(new[] { 1 }, longClicks);
                Assert.Empty(app.Events("refresh_battery"));

                app.Run("tap 800 300");
                // A plain tap on the same battery view records exactly one refresh event.
                Assert.Single(app.Events("refresh_battery"));

                app.Run("swipe 900 120 300 120");
                app.Run("wait 600");
                // With row 0's buttons open, the tap on row 1's battery view only closes them, so
                // the count of refresh events stays at one.
                app.Run("tap 800 300");
                app.Run("wait 800");
                Assert.Single(app.Events("refresh_battery"));
            }
        }
    }
}
