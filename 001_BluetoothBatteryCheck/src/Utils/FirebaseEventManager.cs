/*
 * Logs analytics events for battery refreshes, failed battery reads and auto-run launches through
 * one shared Firebase Analytics instance. The first access to Instance builds it, turns on
 * Analytics and Crashlytics collection, and attaches a default target_store parameter set to
 * google. Each public method fills a Bundle and logs one event, except that a battery result that
 * is not a failure logs nothing.
 */
using BluetoothBatteryCheck.BluetoothModule;
using Android.OS;
using Firebase.Analytics;
using Firebase.Crashlytics;

namespace BluetoothBatteryCheck.Utils
{
	internal class FirebaseEventManager
	{
		private const string TARGET_STORE_PARAMS = "target_store";
		private const string TARGET_STORE_PARAMS_GOOGLE = "google";
		private const string TARGET_STORE_PARAMS_AMAZON = "amazon";

		private const string EVENT_REFRESH_BATTERY = "refresh_battery";
		private const string EVENT_REFRESH_ALL_BATTERY = "refresh_all_battery";

		private const string EVENT_BATTERY_INFO_FAIL = "battery_info_fail";
		private const string EVENT_BATTERY_INFO_FAIL_DEVICE = "fail_device";
		private const string EVENT_BATTERY_INFO_FAIL_ERROR = "fail_error";
		private const string EVENT_BATTERY_INFO_FAIL_COMBINE = "fail_combine";

		private const string EVENT_AUTORUN_APP = "autorun_app";
		private const string EVENT_AUTORUN_APP_CATEGORY = "autorun_app_category";
		private const string EVENT_AUTORUN_APP_DEVICE = "autorun_app_device";

		/// <summary>
		/// Built lazily on first access, so the collection settings and default parameters in the
		/// constructor are applied once.
		/// </summary>
		private static FirebaseEventManager instance = null;

		private readonly FirebaseAnalytics firebaseAnalytics;

		private FirebaseEventManager()
		{
			this.firebaseAnalytics = FirebaseAnalytics.GetInstance(Android.App.Application.Context);
			this.firebaseAnalytics.SetAnalyticsCollectionEnabled(true);
			FirebaseCrashlytics.Instance.SetCrashlyticsCollectionEnabled(true);

			Bundle defaultParam = new Bundle();
			string store = TARGET_STORE_PARAMS_GOOGLE;

			// Firebase adds default parameters to every later event, so no individual event has to
			// add the store itself.
			defaultParam.PutString(FirebaseEventManager.TARGET_STORE_PARAMS, store);
			this.firebaseAnalytics.SetDefaultEventParameters(defaultParam);
		}

		public static FirebaseEventManager Instance
		{
			get
			{
				if (instance == null)
				{
					instance = new FirebaseEventManager();
				}
				return instance;
			}
		}

		public void AppOpen()
		{
			this.firebaseAnalytics?.LogEvent(FirebaseAnalytics.Event.AppOpen, new Bundle());
		}

		public void RefreshBattery()
		{
			this.firebaseAnalytics?.LogEvent(EVENT_REFRESH_BATTERY, new Bundle());
		}

		public void RefreshAllBattery()
		{
			this.firebaseAnalytics?.LogEvent(EVENT_REFRESH_ALL_BATTERY, new Bundle());
		}

		public void ResultBatteryInfo(string deviceName, BatteryLevelResult result)
		{
			Bundle bundle = new Bundle();
			// Only SOCKET_ERROR and the enum values from READ_FAIL through NO_DATEF_RECEIVED
			// inclusive count as failures, which depends on the enum's declared order. Any other
			// result logs nothing.
			if (result == BatteryLevelResult.SOCKET_ERROR ||
				(result >= BatteryLevelResult.READ_FAIL && result <= BatteryLevelResult.NO_DATEF_RECEIVED))
			{
				// For example, a null name with READ_FAIL logs fail_device as Unknown, fail_error
				// as READ_FAIL and fail_combine as Unknown_READ_FAIL.
				string device = (deviceName == null) ? "Unknown" : deviceName;
				string error = result.ToString();

				bundle.PutString(FirebaseEventManager.EVENT_BATTERY_INFO_FAIL_DEVICE, device);
				bundle.PutString(FirebaseEventManager.EVENT_BATTERY_INFO_FAIL_ERROR, error);
				bundle.PutString(FirebaseEventManager.EVENT_BATTERY_INFO_FAIL_COMBINE, device + "_" + error);

				this.firebaseAnalytics?.LogEvent(EVENT_BATTERY_INFO_FAIL, bundle);
			}
		}

		public void AutorunApp(SupportCategory category, bool byDevice)
		{
			Bundle bundle = new Bundle();

			// The key is autorun_app_device when byDevice is set and autorun_app_category
			// otherwise. The value is the category's enum name.
			string first = EVENT_AUTORUN_APP_CATEGORY;
			if (byDevice)
			{
				first = EVENT_AUTORUN_APP_DEVICE;
			}

			bundle.PutString(first, category.ToString());
			this.firebaseAnalytics?.LogEvent(EVENT_AUTORUN_APP, bundle);
		}
	}
}
