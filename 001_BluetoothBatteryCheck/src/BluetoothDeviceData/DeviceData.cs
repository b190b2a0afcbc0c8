/*
 * Holds one Bluetooth device's display data and connection flags. The name, MAC address and icon
 * resource id are write-once: each setter stores a value only while its field is still empty or
 * zero, and later assignments are ignored. The three drawables are loaded on first read through
 * CommonUtils.GetDrawable and cached for the life of the instance.
 */
using Android.Graphics.Drawables;
using BluetoothBatteryCheck.BluetoothModule;
using BluetoothBatteryCheck.Utils;

namespace BluetoothBatteryCheck.BluetoothDeviceData
{
    class DeviceData
    {
        public string DeviceName
        {
            get { return deviceName;  }
            // Stores only while deviceName is still empty, so setting "A" then "B" leaves "A".
            // Setting an empty string leaves the field open for a later value.
            set
            {
                if(deviceName == string.Empty)
                {
                    deviceName = value;
                }
            }
        }

        public string MacAddress
        {
            get { return macAddress; }
            set
            {
                if (macAddress == string.Empty)
                {
                    macAddress = value;
                }
            }
        }

        public int IconDrawableRes
        {
            get { return iconDrawableRes; }
            set
            {
                // Zero means unset. Once a non-zero id is stored, later assignments are ignored.
                if (iconDrawableRes == 0)
                {
                    iconDrawableRes = value;
                }
            }
        }

        public Drawable IconDrawable
        {
            get
            {
                // Stays null and is retried on each read while no resource id is set. After the
                // first successful load the cached drawable is returned.
                if (iconDrawable == null && IconDrawableRes != 0)
                {
                    iconDrawable = CommonUtils.GetDrawable(IconDrawableRes);
                }

                return iconDrawable;
            }
            // The empty private setter discards any value, so the drawable can only come from the
            // getter.
            private set { }
        }

        public Drawable IconBoxBorderDrawable
        {
            get
            {
                if (iconBoxBorderDrawable == null)
                {
                    // A fixed resource id, loaded once per instance and cached.
                    iconBoxBorderDrawable = CommonUtils.GetDrawable(2131230937);
                }

                return iconBoxBorderDrawable;
            }
            private set { }
        }

        public Drawable IconBoxFillDrawable
        {
            get
            {
                if (iconBoxFillDrawable == null)
                {
                    iconBoxFillDrawable = CommonUtils.GetDrawable(2131230936);
                }

                return iconBoxFillDrawable;
            }
            private set { }
        }

        /// <summary>
        /// Each instance gets its own BatteryLevelData object.
        /// </summary>
        public BatteryLevelData ChargedLevel = new BatteryLevelData();

        public bool IsAfterUIUpdate;
        public bool IsConnected;
        public bool IsBondLoading;
        public bool IsA2DPConnected;
        public bool IsPairingSupport;

        public string NickName = string.Empty;

        private string deviceName = string.Empty;
        private string macAddress = string.Empty;

        private int iconDrawableRes;
        private Drawable iconDrawable;

        private Drawable iconBoxBorderDrawable;
        private Drawable iconBoxFillDrawable;

        public BatteryMark MarkType;
    }
}
