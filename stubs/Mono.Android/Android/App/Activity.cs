// Stand-in for Android's android.app.Activity (all but the views, which are in Activity.Views.cs): the lifecycle the
// host drives (Perform* as Android's ActivityThread does), runtime permissions answered as the host was told, and
// RunOnUiThread.
using System;
using Android.Content;
using Android.Content.PM;
using Android.OS;

namespace Android.App
{
    public partial class Activity : ContextWrapper
    {
        // The UI thread of the process that created the activity (after a restart, a dead one).
        readonly Looper looper = Looper.MainLooper;
        Handler uiHandler;

        public Activity()
        {
        }

        Handler UiHandler => uiHandler ?? (uiHandler = new Handler(looper ?? throw new InvalidOperationException("no UI thread: Looper.PrepareMainLooper was not called")));

        /// <summary>The intent that started this activity.</summary>
        public Intent Intent { get; set; }

        public bool IsFinishing { get; private set; }

        /// <summary>Stand-in only: the lifecycle state the host has brought it to.</summary>
        public string LifecycleState { get; private set; } = "initialized";

        protected virtual void OnCreate(Bundle savedInstanceState)
        {
        }

        protected virtual void OnStart()
        {
        }

        protected virtual void OnResume()
        {
        }

        protected virtual void OnPause()
        {
        }

        protected virtual void OnStop()
        {
        }

        protected virtual void OnDestroy()
        {
        }

        public virtual void OnRequestPermissionsResult(int requestCode, string[] permissions, Permission[] grantResults)
        {
        }

        public virtual void OnBackPressed()
        {
            Finish();
        }

        public virtual void Finish()
        {
            IsFinishing = true;
        }

        // Stand-in only: Android's ActivityThread calls these (performCreate etc.) on the UI thread.
        public void PerformCreate(Bundle savedInstanceState)
        {
            OnCreate(savedInstanceState);
            LifecycleState = "created";
        }

        public void PerformStart()
        {
            OnStart();
            LifecycleState = "started";
        }

        public void PerformResume()
        {
            OnResume();
            LifecycleState = "resumed";
        }

        public void PerformPause()
        {
            OnPause();
            LifecycleState = "paused";
        }

        public void PerformStop()
        {
            OnStop();
            LifecycleState = "stopped";
        }

        public void PerformDestroy()
        {
            OnDestroy();
            LifecycleState = "destroyed";
        }

        /// <summary>Runs now when called on the UI thread, else posts to it.</summary>
        public void RunOnUiThread(Action action)
        {
            if (UiHandler.Looper.IsCurrentThread)
            {
                action();
            }
            else
            {
                UiHandler.Post(action);
            }
        }

        /// <summary>The user answers as the host was told (granted or denied); the answer arrives later on the UI thread.</summary>
        public void RequestPermissions(string[] permissions, int requestCode)
        {
            var results = new Permission[permissions.Length];
            for (int i = 0; i < permissions.Length; i++)
            {
                results[i] = Permissions.Check(permissions[i]);
                if (results[i] == Permission.Denied)
                {
                    Permissions.RecordDenied(permissions[i]);
                }
            }
            HostLog.Print("permissions requested (" + requestCode + "): " + string.Join(", ", permissions) + " -> " + (AppProcess.PermissionsGranted ? "granted" : "denied"));
            UiHandler.Post(() => OnRequestPermissionsResult(requestCode, permissions, results));
        }

        /// <summary>True once a request was denied, as Android does after the first refusal.</summary>
        public bool ShouldShowRequestPermissionRationale(string permission) => Permissions.WasDenied(permission);
    }
}
