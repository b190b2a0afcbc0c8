// Host side: does what the phone does for one app process: reads the manifest, creates the Application, drives the
// launcher activity's lifecycle, owns the UI thread (pumped by the host; screen framed about every 16 ms) and runs the
// typed commands on it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using Android.App;
using Android.Bluetooth;
using Android.Content;
using Android.OS;

namespace AndroidHost
{
    public sealed partial class HostSession : IDisposable
    {
        const int FrameMillis = 16;

        // Whether the app's code already ran in this .NET process (an earlier session or before a restart).
        static bool appStarted;

        readonly string dataDir;
        readonly bool permissionsGranted;
        readonly string baseDir;
        readonly object logGate = new object();
        readonly List<string> log = new List<string>();
        List<string> capture;
        Thread uiThread;
        volatile bool stopping;
        Assembly appAssembly;
        Manifest manifest;

        HostSession(string dataDir, bool permissionsGranted)
        {
            this.dataDir = dataDir;
            this.permissionsGranted = permissionsGranted;
            baseDir = Path.GetDirectoryName(typeof(HostSession).Assembly.Location);
        }

        /// <summary>Raised for every printed line as it happens (any thread).</summary>
        public event Action<string> Output;

        /// <summary>Everything printed so far: logcat lines, analytics events, started activities, notifications, dialogs.</summary>
        public IReadOnlyList<string> Log
        {
            get
            {
                lock (logGate)
                {
                    return log.ToArray();
                }
            }
        }

        /// <summary>The launcher activity while it is alive (null after back/quit finished it).</summary>
        public Activity CurrentActivity { get; private set; }

        public string DataDir => dataDir;

        /// <summary>Starts the app: device file, manifest, Application, and the launcher activity through OnResume.</summary>
        public static HostSession Start(string deviceFile, string dataDir = null, bool permissionsGranted = true)
        {
            dataDir = dataDir ?? Path.Combine(Path.GetTempPath(), "androidhost-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dataDir);
            var session = new HostSession(dataDir, permissionsGranted);
            HostLog.Written += session.Written;
            AppProcess.ResetPhone();
            DeviceFile.Load(deviceFile);
            try
            {
                session.StartUiThread();
            }
            catch
            {
                HostLog.Written -= session.Written;
                throw;
            }
            return session;
        }

        void Written(string line)
        {
            lock (logGate)
            {
                log.Add(line);
                capture?.Add(line);
            }
            Output?.Invoke(line);
        }

        void Print(string line) => HostLog.Print(line);

        void StartUiThread()
        {
            Exception failure = null;
            var ready = new ManualResetEventSlim();
            uiThread = new Thread(() =>
            {
                try
                {
                    Boot();
                }
                catch (Exception e)
                {
                    failure = e;
                    ready.Set();
                    return;
                }
                ready.Set();
                Loop();
            })
            {
                IsBackground = true,
                Name = "main",
            };
            uiThread.Start();
            ready.Wait();
            if (failure != null)
            {
                stopping = true;
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(failure).Throw();
            }
        }

        // The UI thread: runs due messages and frames the screen, until Dispose/quit.
        void Loop()
        {
            while (!stopping)
            {
                PumpAndFrame(FrameMillis);
            }
        }

        // Runs the UI thread for that long; an exception escaping a message is the app crashing: printed, then on.
        void PumpAndFrame(int milliseconds)
        {
            try
            {
                Looper.Pump(milliseconds);
                Frame();
            }
            catch (Exception e)
            {
                Print("FATAL EXCEPTION: " + e);
            }
        }

        void Frame()
        {
            var root = CurrentActivity?.ContentView;
            if (root != null)
            {
                Android.Views.Screen.Frame(root);
            }
        }

        // On the UI thread: a fresh process of the app.
        void Boot()
        {
            Looper.PrepareMainLooper();
            var manifestPath = new[] { Path.Combine(baseDir, "AndroidManifest.xml"), Path.Combine(baseDir, "Properties", "AndroidManifest.xml") }.FirstOrDefault(File.Exists)
                ?? throw new FileNotFoundException("AndroidManifest.xml not found beside the host", Path.Combine(baseDir, "AndroidManifest.xml"));
            manifest = Manifest.Load(manifestPath);
            AppProcess.PackageName = manifest.Package;
            AppProcess.DataDir = dataDir;
            AppProcess.PermissionsGranted = permissionsGranted;

            appAssembly = appAssembly ?? LoadApp();
            if (appStarted)
            {
                ResetAppStatics();
            }
            appStarted = true;
            Android.Content.Res.Resources.App = Android.Content.Res.Resources.Load(appAssembly, Path.Combine(baseDir, "Resources"));

            var application = manifest.ApplicationName == null ? new Application() : (Application)Activator.CreateInstance(FindJavaType(manifest.ApplicationName, typeof(Application)), true);
            application.Attach();

            if (manifest.LauncherActivity == null)
            {
                throw new InvalidOperationException("the manifest has no MAIN/LAUNCHER activity");
            }
            var activityType = FindJavaType(manifest.LauncherActivity, typeof(Activity));
            var activity = (Activity)Activator.CreateInstance(activityType, true);
            // The intent carries only the MAIN action and the component. A launcher's intent on
            // Android also has the LAUNCHER category and the new-task flag.
            activity.Intent = new Intent(Intent.ActionMain) { Component = new ComponentName(manifest.Package, manifest.LauncherActivity) };
            Print("activity started: " + manifest.LauncherActivity + " " + Intent.ActionMain);
            CurrentActivity = activity;
            // Create gets a null saved state here, after a restart too. Android hands an activity
            // that it recreates after killing the process the Bundle saved by onSaveInstanceState.
            activity.PerformCreate(null);
            activity.PerformStart();
            activity.PerformResume();
            Looper.RunPending();
            Frame();
        }

        Assembly LoadApp()
        {
            const string name = "BluetoothBatteryCheck";
            var loaded = AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(a => a.GetName().Name == name);
            return loaded ?? Assembly.LoadFrom(Path.Combine(baseDir, name + ".dll"));
        }

        // The app's type whose Java name (Java.Lang.Class.FromType(t).Name) is the manifest's android:name.
        Type FindJavaType(string javaName, Type baseType)
        {
            foreach (var type in appAssembly.GetTypes())
            {
                if (baseType.IsAssignableFrom(type) && !type.IsAbstract && Java.Lang.Class.FromType(type).Name == javaName)
                {
                    return type;
                }
            }
            throw new InvalidOperationException("no " + baseType.Name + " named " + javaName + " in " + appAssembly.GetName().Name);
        }

        /// <summary>Runs one command on the UI thread and returns what was printed while it ran.</summary>
        public string Execute(string commandLine) => Run(() => RunCaptured(commandLine));

        /// <summary>Runs the work on the UI thread and waits for it; an exception it throws is rethrown here.</summary>
        public T Run<T>(Func<T> work)
        {
            if (stopping)
            {
                throw new ObjectDisposedException(nameof(HostSession));
            }
            if (Thread.CurrentThread == uiThread)
            {
                return work();
            }
            T result = default;
            Exception failure = null;
            var done = new ManualResetEventSlim();
            new Handler(Looper.MainLooper).Post(() =>
            {
                try
                {
                    result = work();
                }
                catch (Exception e)
                {
                    failure = e;
                }
                finally
                {
                    done.Set();
                }
            });
            done.Wait();
            if (failure != null)
            {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(failure).Throw();
            }
            return result;
        }

        string RunCaptured(string commandLine)
        {
            var previous = capture;
            var lines = new List<string>();
            lock (logGate)
            {
                capture = lines;
            }
            try
            {
                Run(commandLine.Trim());
                if (!stopping)
                {
                    try
                    {
                        Looper.RunPending();
                        Frame();
                    }
                    catch (Exception e)
                    {
                        Print("FATAL EXCEPTION: " + e);
                    }
                }
            }
            finally
            {
                lock (logGate)
                {
                    capture = previous;
                    previous?.AddRange(lines);
                }
            }
            return string.Join(Environment.NewLine, lines);
        }

        void Run(string commandLine)
        {
            var parts = commandLine.Split(new[] { ' ' }, 2, StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length == 0)
            {
                return;
            }
            var command = parts[0].ToLowerInvariant();
            var rest = parts.Length > 1 ? parts[1].Trim() : "";
            var args = rest.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            try
            {
                switch (command)
                {
                    case "screen":
                        Screen();
                        break;
                    case "wait":
                        Wait(int.Parse(rest));
                        break;
                    case "button":
                        Button(rest);
                        break;
                    case "back":
                        Back();
                        break;
                    case "restart":
                        RestartOnUiThread();
                        break;
                    case "quit":
                        Quit();
                        break;
                    default:
                        if (!RunMore(command, rest, args))
                        {
                            Print("unknown command: " + commandLine);
                        }
                        break;
                }
            }
            catch (FormatException)
            {
                Print("bad arguments: " + commandLine);
            }
            catch (IndexOutOfRangeException)
            {
                Print("bad arguments: " + commandLine);
            }
            catch (Exception e)
            {
                // the app's code threw on the UI thread: on the phone, a crash
                Print("FATAL EXCEPTION: " + e);
            }
        }

        // Commands added by other parts of the host (Bluetooth, touches); false when none handled it.
        partial void RunExtra(string command, string rest, string[] args, ref bool handled);

        partial void RunTouch(string command, string rest, string[] args, ref bool handled);

        bool RunMore(string command, string rest, string[] args)
        {
            bool handled = false;
            RunExtra(command, rest, args, ref handled);
            if (!handled)
            {
                RunTouch(command, rest, args, ref handled);
            }
            return handled;
        }

        void Screen()
        {
            var root = CurrentActivity?.ContentView;
            Print(CurrentActivity == null ? "(no activity)" : root == null ? "(no content view)" : Android.Views.Screen.Describe(root));
            foreach (var dialog in Dialog.Showing)
            {
                Print("dialog: " + dialog.Describe());
                if (dialog is AlertDialog alert && alert.View != null)
                {
                    Android.Views.Screen.Frame(alert.View);
                    Print(Android.Views.Screen.Describe(alert.View));
                }
            }
        }

        /// <summary>Lets the UI thread run (timers, animations, background reads) for that many real milliseconds.</summary>
        void Wait(int milliseconds)
        {
            var end = DateTime.UtcNow.AddMilliseconds(milliseconds);
            while (!stopping)
            {
                var left = (int)(end - DateTime.UtcNow).TotalMilliseconds;
                if (left <= 0)
                {
                    break;
                }
                PumpAndFrame(Math.Min(FrameMillis, left));
            }
        }

        void Button(string text)
        {
            var dialogs = Dialog.Showing;
            for (int i = dialogs.Count - 1; i >= 0; i--)
            {
                if (dialogs[i] is AlertDialog alert && alert.Click(text))
                {
                    return;
                }
            }
            Print("no dialog button: " + text);
        }

        void Back()
        {
            // A full-screen ad shown by the ad SDK's Java side (a library bundled with the app) is on top: back closes it.
            var adSdk = AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType("DalvaBexJava.StandIn")).FirstOrDefault(t => t != null);
            if (adSdk?.GetMethod("Dismiss")?.Invoke(null, null) is true)
            {
                Print("interstitial dismissed");
                return;
            }
            var dialogs = Dialog.Showing;
            if (dialogs.Count > 0)
            {
                // The top dialog is cancelled whether or not it is cancelable. Android's
                // Dialog.onBackPressed cancels only a cancelable dialog.
                dialogs[dialogs.Count - 1].Cancel();
                return;
            }
            var activity = CurrentActivity;
            if (activity == null)
            {
                Print("(no activity)");
                return;
            }
            activity.OnBackPressed();
            if (activity.IsFinishing)
            {
                Finish(activity);
            }
        }

        void Finish(Activity activity)
        {
            if (activity.LifecycleState == "resumed")
            {
                activity.PerformPause();
            }
            if (activity.LifecycleState == "paused" || activity.LifecycleState == "started")
            {
                activity.PerformStop();
            }
            activity.PerformDestroy();
            CurrentActivity = null;
            Print("activity finished: " + Java.Lang.Class.FromType(activity.GetType()).Name);
        }

        void Quit()
        {
            var activity = CurrentActivity;
            if (activity != null)
            {
                Finish(activity);
            }
            stopping = true;
        }

        /// <summary>True once quit ran or the session was disposed.</summary>
        public bool HasQuit => stopping;

        /// <summary>Ends the process (the activity is paused and stopped, then everything is dropped without further
        /// callbacks, as when Android kills it), keeps the data folder and the devices, and starts the app again.</summary>
        public void Restart()
        {
            Execute("restart");
        }

        void RestartOnUiThread()
        {
            var activity = CurrentActivity;
            if (activity != null)
            {
                if (activity.LifecycleState == "resumed")
                {
                    activity.PerformPause();
                }
                if (activity.LifecycleState == "paused")
                {
                    activity.PerformStop();
                }
            }
            CurrentActivity = null;
            AppProcess.Reset();
            Print("process restarted");
            Boot();
        }

        // A new process starts with the app's static fields at their initial values: cleared, then the static
        // constructors run again.
        void ResetAppStatics()
        {
            foreach (var type in appAssembly.GetTypes())
            {
                if (type.ContainsGenericParameters)
                {
                    continue;
                }
                foreach (var field in type.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (!field.IsLiteral && !field.IsInitOnly)
                    {
                        field.SetValue(null, field.FieldType.IsValueType ? Activator.CreateInstance(field.FieldType) : null);
                    }
                }
            }
            foreach (var type in appAssembly.GetTypes())
            {
                if (!type.ContainsGenericParameters && type.TypeInitializer != null)
                {
                    type.TypeInitializer.Invoke(null, null);
                }
            }
        }

        public void Dispose()
        {
            if (!stopping && uiThread != null && uiThread.IsAlive)
            {
                try
                {
                    Execute("quit");
                }
                catch (ObjectDisposedException)
                {
                }
            }
            stopping = true;
            uiThread?.Join(2000);
            HostLog.Written -= Written;
        }
    }
}
