/*
 * Reads and writes app settings in one private SharedPreferences file. Single values go through
 * SetPreferences and the typed getters, each of which opens the file afresh and commits at once.
 * Per-device options are kept as a whole List<DeviceOptionData> serialized to JSON under one key.
 * SetDeviceOptionData reads that list, changes or appends the entry for a MAC address through
 * SetData, and writes it all back through CommitPreferences.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Newtonsoft.Json;

namespace BluetoothBatteryCheck.Utils
{
    class PreferencesHelper
    {
        private const string PREFERENCES_FILE_KEY = "bbc_preferences_file";

        private const string OPTION_DATA_KEY = "bbc_option_data";

        /// <summary>
        /// These OPTION keys are not stored as preference keys; they only choose which
        /// DeviceOptionData field SetData writes.
        /// </summary>
        public const string OPTION_MACADDRESS_KEY = "option_data_macaddress";
        public const string OPTION_NICKNAME_KEY = "option_data_nick";
        public const string OPTION_NOTIFY_KEY = "option_data_notify";
        public const string OPTION_AUTORUN_KEY = "option_data_auturn";

        public const string APP_FIRST_LAUNCHING = "first_launching"; // first app launching

        public const string AUTORUN_APP_SOUND_KEY = "preferences_autorun_sound";
        public const string AUTORUN_APP_HEALTH_KEY = "preferences_autorun_health";
        public const string AUTORUN_APP_KEYBOARD_KEY = "preferences_autorun_keyboard";
        public const string AUTORUN_APP_CONTROLLER_KEY = "preferences_autorun_controller";
        public const string AUTORUN_APP_ETC_KEY = "preferences_autorun_etc";


        public const string NOTIFY_SETTING_BATTERY_CHECK = "notify_setting_battery_check";

        public const string NOTIFY_SETTING_BATTERY_LOW = "notify_setting_battery_low";

        public const string NOTIFY_SETTING_INCLUDE_PAIRING_DEVICE = "notify_setting_include_pairing_device";

        public const string NOTIFY_TIME_CYCLE = "notify_time_cycle";

        public const string NOTIFY_TIME_COUNT = "notify_time_count";

        //====================================================================
        // SharedPreferences
        //====================================================================
        public static bool SetPreferences(string key, object value)
        {
            // A null or empty key writes nothing and returns false.
            if (key == null || key.Equals(string.Empty))
                return false;

            var editor = Application.Context.GetSharedPreferences(PREFERENCES_FILE_KEY, FileCreationMode.Private).Edit();

            if (value is string)
            {
                return editor.PutString(key, (string)value).Commit();
            }
            else if (value is bool)
            {
                return editor.PutBoolean(key, (bool)value).Commit();
            }
            else if (value is Enum)
            {
                // Enums are stored as their int value and read back through
                // GetPreferencesIntOrEnum; the cast unboxes the enum to int.
                return editor.PutInt(key, (int)value).Commit();
            }
            else if (value is int)
            {
                return editor.PutInt(key, (int)value).Commit();
            }

            // Any other type, such as long or float, is not stored and returns false.
            return false;
        }

        public static string GetPreferencesString(string key)
        {
            var shared = Application.Context.GetSharedPreferences(PREFERENCES_FILE_KEY, FileCreationMode.Private);
            // A missing key reads as an empty string. The boolean getter defaults to false and the
            // int getter to -1 unless a default is passed.
            return shared.GetString(key, "");
        }

        public static bool GetPreferencesBoolean(string key)
        {
            var shared = Application.Context.GetSharedPreferences(PREFERENCES_FILE_KEY, FileCreationMode.Private);
            return shared.GetBoolean(key, false);
        }

        public static bool GetPreferencesBoolean(string key, bool defaultValue)
        {
            var shared = Application.Context.GetSharedPreferences(PREFERENCES_FILE_KEY, FileCreationMode.Private);
            return shared.GetBoolean(key, defaultValue);
        }

        public static int GetPreferencesIntOrEnum(string key)
        {
            var shared = Application.Context.GetSharedPreferences(PREFERENCES_FILE_KEY, FileCreationMode.Private);
            return shared.GetInt(key, -1);
        }

        public static int GetPreferencesIntOrEnum(string key, int defaultValue)
        {
            var shared = Application.Context.GetSharedPreferences(PREFERENCES_FILE_KEY, FileCreationMode.Private);
            return shared.GetInt(key, defaultValue);
        }

        /// <summary>
        /// Reads the whole stored list, changes one entry and writes the whole list back before it
        /// returns, so a change made right after it reads this one.
        /// </summary>
        public static void SetDeviceOptionData(string macAddress, string key, object value)
        {
            // The stored list is null when nothing has been saved yet, so a new list is started.
            var optionDatas = GetDeviceOptionDatas();
            if (optionDatas == null)
                optionDatas = new List<DeviceOptionData>();

            var isFound = false;
            foreach (var optionData in optionDatas)
            {
                // Only the first entry with this exact address is changed.
                if (optionData.MacAddress.Equals(macAddress))
                {
                    SetData(optionData, key, value);
                    isFound = true;
                    break;
                }
            }

            // An unknown address adds a new entry with the address set first; if key names no
            // field, that entry holds only the address.
            if (isFound == false)
            {
                var optionData = new DeviceOptionData();
                SetData(optionData, OPTION_MACADDRESS_KEY, macAddress);
                SetData(optionData, key, value);
                optionDatas.Add(optionData);
            }

            CommitPreferences(optionDatas);
        }

        /// <summary>
        /// Returns null, not an empty list, when no option data has been saved, so callers must
        /// check for it.
        /// </summary>
        public static List<DeviceOptionData> GetDeviceOptionDatas()
        {
            var shared = Application.Context.GetSharedPreferences(PREFERENCES_FILE_KEY, FileCreationMode.Private);
            var json = shared.GetString(OPTION_DATA_KEY, null);

            List<DeviceOptionData> optionDatas = null;
            if (json != null)
                optionDatas = JsonConvert.DeserializeObject<List<DeviceOptionData>>(json);

            return optionDatas;
        }

        /// <summary>
        /// Returns the first entry whose MacAddress equals macAddress exactly (case-sensitive), or
        /// null when none matches or nothing is stored.
        /// </summary>
        public static DeviceOptionData GetDeviceOptionData(string macAddress)
        {
            var optionDatas = GetDeviceOptionDatas();
            DeviceOptionData optionData = null;
            if (optionDatas != null)
            {
                foreach (var data in optionDatas)
                {
                    if (data.MacAddress.Equals(macAddress))
                    {
                        optionData = data;
                        break;
                    }
                }
            }
            return optionData;
        }

        /// <summary>
        /// 저장된 알림 시간을 가져온다.
        /// </summary>
        /// <returns></returns>
        public static NotifyTimeInfo GetBatteryCycleTimeInfo()
        {
            // An unset value reads as thirty.
            var notifyTimeInfo = (NotifyTimeInfo)GetPreferencesIntOrEnum(NOTIFY_TIME_CYCLE, (int)NotifyTimeInfo.thirty);

            return notifyTimeInfo;
        }

        //====================================================================
        // Private
        //====================================================================
        private static void CommitPreferences(List<DeviceOptionData> optionDatas)
        {
            // Replaces the whole stored list in one synchronous Commit.
            var json = JsonConvert.SerializeObject(optionDatas);
            var editor = Application.Context.GetSharedPreferences(PREFERENCES_FILE_KEY, FileCreationMode.Private).Edit();
            editor.PutString(OPTION_DATA_KEY, json).Commit();
        }

        /// <summary>
        /// Keys other than the four OPTION constants leave data unchanged; a value that does not
        /// fit the cast for its key throws.
        /// </summary>
        private static void SetData(DeviceOptionData data, string key, object value)
        {
            if (key == OPTION_MACADDRESS_KEY)
                data.MacAddress = (string)value;
            else if (key == OPTION_NICKNAME_KEY)
                data.NickName = (string)value;
            else if (key == OPTION_NOTIFY_KEY)
                data.BatteryLevelNotify = (NotifyLevelInfo)value;
            else if (key == OPTION_AUTORUN_KEY)
                data.AutorunPackage = (string)value;
        }
    }
}
