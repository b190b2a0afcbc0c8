using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.Views;
using Android.Widget;
using AndroidHost;
using AndroidX.RecyclerView.Widget;
using BluetoothBatteryCheck.Activitys;
using Xunit;

// The stand-in platform is one process-wide phone, so sessions run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BluetoothBatteryCheck.Tests
{
    /// <summary>
    /// The app started in the host the way the phone starts it, with a device file written from lines.
    /// </summary>
    public sealed class AppSession : IDisposable
    {
        public readonly HostSession Host;

        AppSession(HostSession host)
        {
            Host = host;
        }

        public static AppSession Start(string dataDir = null, bool permissionsGranted = true, params string[] deviceLines)
        {
            var file = Path.GetTempFileName();
            File.WriteAllLines(file, deviceLines);
            return new AppSession(HostSession.Start(file, dataDir, permissionsGranted));
        }

        public static string Device(string name, string address, string battery, string connected = "a2dp", string uuids = Hfp, int deviceClass = 1028)
        {
            return $"device name={name}; address={address}; class={deviceClass}; bonded=yes; connected={connected}; uuids={uuids}; battery={battery}";
        }

        public const string Hfp = "0000111e-0000-1000-8000-00805f9b34fb,0000110b-0000-1000-8000-00805f9b34fb";
        public const string A2dpOnly = "0000110b-0000-1000-8000-00805f9b34fb";

        public MainActivity Activity => (MainActivity)Host.CurrentActivity;

        public string Run(string command) => Host.Execute(command);

        /// <summary>Runs on the app's UI thread, as the app's own code runs.</summary>
        public T OnUi<T>(Func<T> read) => Host.Run(read);

        /// <summary>Lets the app run until the condition holds, or fails after the time given.</summary>
        public void WaitFor(Func<bool> condition, int timeoutMs, string what)
        {
            var end = DateTime.UtcNow.AddMilliseconds(timeoutMs);
            while (!OnUi(condition))
            {
                Assert.True(DateTime.UtcNow < end, "timed out waiting for " + what + "\n" + Run("screen"));
                Run("wait 100");
            }
        }

        RecyclerView List => Host.CurrentActivity.FindViewById<RecyclerView>(Resource.Id.device_recyclerview);

        public View Row(int position) => List.FindViewHolderForAdapterPosition(position).ItemView;

        public string Text(int position, int id) => Row(position).FindViewById<TextView>(id).Text;

        public View View(int position, int id) => Row(position).FindViewById(id);

        public string Image(int position, int id) => Row(position).FindViewById<ImageView>(id).Drawable?.ResourceName;

        /// <summary>What the main battery cell shows: "80%" or the icon of a code.</summary>
        public string Battery(int position)
        {
            var text = Row(position).FindViewById<TextView>(Resource.Id.left_battery_level_text);
            return text.Visibility == ViewStates.Visible ? text.Text : Image(position, Resource.Id.left_battery_level);
        }

        public List<string> Events(string name) => Host.Log.Where(line => line.StartsWith("analytics: " + name + " ")).ToList();

        public void Dispose()
        {
            Host.Dispose();
        }
    }
}
