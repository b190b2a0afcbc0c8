/*
 * Thin wrapper that passes a tag and a message straight to Android's Log at info or error level.
 */
using Android.Util;

namespace BluetoothBatteryCheck.Utils
{
    /// <summary>
    /// The app's log wrapper.
    /// </summary>
    class BBCLog
    {
        public static void Info(string tag, string message)
        {
            Log.Info(tag, message);
        }

        public static void Error(string tag, string message)
        {
            Log.Error(tag, message);
        }
    }
}
