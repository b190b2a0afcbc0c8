/*
 * Starts and stops two Android services for the main activity. The connect service is restarted
 * and bound each time it is started. The stay service is kept only while preferences call for it.
 * A singleton holds the activity passed to Initialize, and every start or stop call returns
 * without doing anything until Initialize has been called. Whether a service is running is found
 * by asking the system ActivityManager for a service with a matching class name.
 */
using Android.Content;
using Android.App;
using Activitys = BluetoothBatteryCheck.Activitys;
using Utils = BluetoothBatteryCheck.Utils;
using Android.OS;
using BluetoothBatteryCheck.BluetoothModule;

namespace BluetoothBatteryCheck.Services
{
	internal class BluetoothServiceManager
	{
		/// <summary>
		/// Created on first access to Instance and shared by every caller.
		/// </summary>
		private static BluetoothServiceManager instance = null;
		private Activitys.MainActivity activity = null;

		public bool IsInitialized
		{
			get
			{
				return this.activity != null;
			}
		}

		private BluetoothServiceManager()
		{
		}

		public static BluetoothServiceManager Instance
		{
			get
			{
				if (instance == null)
				{
					instance = new BluetoothServiceManager();
				}
				return instance;
			}
		}

		public void Initialize(Activitys.MainActivity activity)
		{
			this.activity = activity;
		}

		public void StartConnectService()
		{
			if (!IsInitialized)
			{
				return;
			}

			var serviceIntent = new Intent(activity, typeof(BluetoothConnectService));

			// A running instance is stopped first. The service is then bound with the activity as
			// the connection callback (AutoCreate creates it if needed) and explicitly started.
			if (IsRunningService(Java.Lang.Class.FromType(typeof(BluetoothConnectService)).Name))
			{
				activity.StopService(serviceIntent);
			}

			activity.BindService(serviceIntent, activity, Bind.AutoCreate);
			activity.StartService(serviceIntent);
		}

		public void StopConnectService()
		{
			if (!IsInitialized)
			{
				return;
			}

			if (IsRunningService(Java.Lang.Class.FromType(typeof(BluetoothConnectService)).Name))
			{
				var serviceIntent = new Intent(activity, typeof(BluetoothConnectService));
				activity.StopService(serviceIntent);
			}
		}

		public void StartStayService()
		{
			if (!IsInitialized)
			{
				return;
			}

			// When no feature needs the stay service, a running one is stopped instead. On this
			// path StopStayService passes its own guard, because IsNeedStayService has just
			// returned false.
			if (!IsNeedStayService())
			{
				StopStayService();
				return;
			}

			var serviceIntent = new Intent(activity, typeof(BluetoothStayService));

			// Nothing is started if the service is already running. From Android P onward it is
			// started as a foreground service, and on older versions with a plain start.
			if (!IsRunningService(Java.Lang.Class.FromType(typeof(BluetoothStayService)).Name))
			{
				if (Build.VERSION.SdkInt >= BuildVersionCodes.P)
				{
					activity.StartForegroundService(serviceIntent);
					return;
				}

				activity.StartService(serviceIntent);
			}
		}

		public void StopStayService()
		{
			// A stop is refused while any preference still needs the service, so callers cannot
			// stop it while a feature depends on it.
			if (!IsInitialized || IsNeedStayService())
			{
				return;
			}
			if (IsRunningService(Java.Lang.Class.FromType(typeof(BluetoothStayService)).Name))
			{
				var serviceIntent = new Intent(activity, typeof(BluetoothStayService));
				activity.StopService(serviceIntent);
			}
		}

		private bool IsRunningService(string serviceName)
		{
			ActivityManager manager = (ActivityManager)this.activity.GetSystemService(Context.ActivityService);
			// int.MaxValue asks for every running service. Matching is done on the full Java
			// class name.
			foreach (ActivityManager.RunningServiceInfo service in manager.GetRunningServices(int.MaxValue))
			{
				if (service.Service.ClassName.Equals(serviceName))
				{
					return true;
				}
			}
			return false;
		}

		private bool IsNeedStayService()
		{
			// The true passed in is the default, so battery checking counts as on when it was
			// never stored. Each auto-run entry counts when its stored string is not empty.
			bool batteryCheck = Utils.PreferencesHelper.GetPreferencesBoolean(Utils.PreferencesHelper.NOTIFY_SETTING_BATTERY_CHECK, true);
			bool soundAutoRun = Utils.PreferencesHelper.GetPreferencesString(Utils.PreferencesHelper.AUTORUN_APP_SOUND_KEY) != "";
			bool healthAutoRun = Utils.PreferencesHelper.GetPreferencesString(Utils.PreferencesHelper.AUTORUN_APP_HEALTH_KEY) != "";
			bool keyboardAutoRun = Utils.PreferencesHelper.GetPreferencesString(Utils.PreferencesHelper.AUTORUN_APP_KEYBOARD_KEY) != "";
			bool controllerAutoRun = Utils.PreferencesHelper.GetPreferencesString(Utils.PreferencesHelper.AUTORUN_APP_CONTROLLER_KEY) != "";
			bool etcAutoRun = Utils.PreferencesHelper.GetPreferencesString(Utils.PreferencesHelper.AUTORUN_APP_ETC_KEY) != "";
			return batteryCheck || soundAutoRun || healthAutoRun || keyboardAutoRun || controllerAutoRun || etcAutoRun;
		}
	}
}
