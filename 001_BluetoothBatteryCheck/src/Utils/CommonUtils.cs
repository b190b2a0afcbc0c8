/*
 * Static helpers for the Android UI layer: tinting drawables, resolving colors and drawables from
 * resources, marking up text with color and image spans, checking runtime permissions and looking
 * up app labels. The span methods share one private scanner, GetSpannableRange, which finds marker
 * positions in the raw text. The color path then strips the markers and shifts each range to
 * match, while the image path keeps each fixed-length marker in place and draws an ImageSpan over
 * it. Resource lookups go through Application.Context, while the permission helpers need an
 * Activity and return early when it is null.
 */
using System.Collections.Generic;
using Android.App;
using Android.Bluetooth;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Net;
using Android.OS;
using Android.Provider;
using Android.Text;
using Android.Text.Style;
using AndroidX.Core.Content;
using AndroidX.Core.Graphics.Drawable;
using BluetoothBatteryCheck.BluetoothModule;
using ImageSpan = Android.Text.Style.ImageSpan;
using String = System.String;

namespace BluetoothBatteryCheck.Utils
{
    class CommonUtils
    {
        /// <summary>
        /// Text between KEY_COLOR_START and KEY_COLOR_END is colored and both markers are removed;
        /// each KEY_IMAGE marker stays in the text and is drawn over by an image.
        /// </summary>
        private const string KEY_COLOR_START = "@[";
        private const string KEY_COLOR_END = "@]";
        private const string KEY_IMAGE = "[icon]";

        private const string PERMISSION_FINE_LOCATION = "android.permission.ACCESS_FINE_LOCATION";
        private const string PERMISSION_BACKGROUND_LOCATION = "android.permission.ACCESS_BACKGROUND_LOCATION";
        private const int PERMISSIONS_REQUEST_CODE = 1000;

        /// <summary>
        /// True from API 26 on.
        /// </summary>
        public static bool IsOreoOrLater => Build.VERSION.SdkInt >= BuildVersionCodes.O;

        #region Drawable

        public static Drawable SetDrawableTint(Drawable originDrawable, String colorHex)
        {
            return SetDrawableTint(originDrawable, GetColor(colorHex));
        }

        public static Drawable SetDrawableTint(Drawable originDrawable, int colorRes)
        {
            return SetDrawableTint(originDrawable, GetColor(colorRes));
        }

        public static Drawable SetDrawableTint(Drawable originDrawable, Android.Graphics.Color color)
        {
            // A new drawable from the constant state, once mutated, has its own state, so the tint
            // does not reach other drawables loaded from the same resource.
            Drawable setdrawable = originDrawable.GetConstantState().NewDrawable().Mutate();
            setdrawable = DrawableCompat.Wrap(setdrawable);
            DrawableCompat.SetTint(setdrawable, color);
            return setdrawable;
        }

        #endregion Drawable

        public static Android.Graphics.Color GetColor(int colorRes)
        {
            return new Android.Graphics.Color(ContextCompat.GetColor(Application.Context, colorRes));
        }

        /// <summary>
        /// ParseColor accepts forms such as #RRGGBB or #AARRGGBB and throws on text it cannot
        /// parse.
        /// </summary>
        public static Android.Graphics.Color GetColor(string color)
        {
            return Android.Graphics.Color.ParseColor(color);
        }

        public static Drawable GetDrawable(int drawableRes)
        {
            return ContextCompat.GetDrawable(Application.Context, drawableRes);
        }

        /// <summary>
        /// Null or empty names give ETC, a name containing the fixed substring below
        /// (case-sensitive) gives HEALTH, and any other name gives ETC.
        /// </summary>
        public static SupportCategory AnotherVendorCategory(string deviceName)
        {
            var category = SupportCategory.ETC;

            if (deviceName == null || deviceName.Equals(String.Empty))
                return category;

            if (deviceName.Contains("MI Band"))
                category = SupportCategory.HEALTH;

            return category;
        }

        public static SpannableString SetColorInString(string str, int colorRes)
        {
            return SetColorInString(str, GetColor(colorRes));
        }

        public static SpannableString SetColorInString(string str, Android.Graphics.Color color)
        {
            // Ranges are found in the marked text before the markers are removed, so their indexes
            // are shifted in the loop below.
            var spannableRangeList = GetSpannableRange(str, KEY_COLOR_START, KEY_COLOR_END);
            str = str.Replace(KEY_COLOR_START, "").Replace(KEY_COLOR_END, "");

            var spannableString = new SpannableString(str);

            var fromIndex = 0;
            int toIndex = 0;
            // Each start loses the length of all earlier marker pairs, and each end also loses its
            // own start marker. For "a@[bc@]d@[e@]" the ranges are (1,5) and (8,11); in "abcde"
            // the first becomes 1..3 ("bc") and, with 4 characters removed before it, the second
            // becomes 4..5 ("e").
            foreach (var spannableRange in spannableRangeList)
            {
                toIndex += KEY_COLOR_START.Length;
                spannableString.SetSpan(new ForegroundColorSpan(color), spannableRange.X - fromIndex, spannableRange.Y - toIndex, SpanTypes.ExclusiveExclusive);
                fromIndex = toIndex = toIndex + KEY_COLOR_END.Length;
            }

            return spannableString;
        }

        public static SpannableString SetImageInString(string str, int drawableRes)
        {
            // The list form sets the drawable's bounds, which ImageSpan draws within.
            return SetImagesInString(str, new List<int> { drawableRes });
        }

        /// <summary>
        /// Every marker gets an ImageSpan over the same drawable, which is drawn with whatever
        /// bounds it already has.
        /// </summary>
        public static SpannableString SetImageInString(string str, Drawable drawable)
        {
            var spannableRangeList = GetSpannableRange(str, KEY_IMAGE, null);

            var spannableString = new SpannableString(str);
            foreach (var spannableRange in spannableRangeList)
                spannableString.SetSpan(new ImageSpan(drawable), spannableRange.X, spannableRange.X + KEY_IMAGE.Length, SpanTypes.ExclusiveExclusive);

            return spannableString;
        }

        /// <summary>
        /// Each drawable is sized to its own intrinsic width and height before the spans are built.
        /// </summary>
        public static SpannableString SetImagesInString(string str, List<int> drawableRes)
        {
            var list = new List<Drawable>();
            foreach (var drawableId in drawableRes)
            {
                var drawable = GetDrawable(drawableId);
                drawable.SetBounds(0,0,drawable.IntrinsicWidth, drawable.IntrinsicHeight);
                list.Add(drawable);
            }

            return SetImagesInString(str, list);
        }

        /// <summary>
        /// The n-th marker gets the n-th drawable, and markers beyond the list reuse the first one.
        /// An empty list adds no spans, so the markers show as plain text.
        /// </summary>
        public static SpannableString SetImagesInString(string str, List<Drawable> drawables)
        {
            // With no end key each range's Y is 0, and only X, the marker's start, is used.
            var spannableRangeList = GetSpannableRange(str, KEY_IMAGE, null);

            var spannableString = new SpannableString(str);
            if (drawables.Count >= 1)
            {
                int i = 0;
                foreach (var spannableRange in spannableRangeList)
                {
                    if (i < drawables.Count)
                    {
                        spannableString.SetSpan(new ImageSpan(drawables[i], SpanAlign.Bottom),
                            spannableRange.X, spannableRange.X + KEY_IMAGE.Length, SpanTypes.ExclusiveExclusive);
                    }
                    else
                    {
                        spannableString.SetSpan(new ImageSpan(drawables[0], SpanAlign.Bottom),
                            spannableRange.X, spannableRange.X + KEY_IMAGE.Length, SpanTypes.ExclusiveExclusive);
                    }
                    i++;
                }
            }
            return spannableString;
        }

        /// <summary>
        /// Asks for fine and, from API 29, background location. When isFirst is false and Android
        /// offers no rationale, the request goes out at once; otherwise an explanation dialog comes
        /// first and its OK button makes the request.
        /// </summary>
        public static void CheckLocationPermissions(Activity activity, bool isFirst = false)
        {    
            if (activity == null)
                return;

            // Background location exists from API 29. From API 30 it is asked for alone, once fine
            // location is held, since a request that joins the two is ignored.
            var permissions = new List<string> { PERMISSION_FINE_LOCATION };
            if (Build.VERSION.SdkInt >= BuildVersionCodes.Q)
                permissions.Add(PERMISSION_BACKGROUND_LOCATION);
            // On API 30+ with fine location already held, the full list is passed, but
            // CheckPermissions drops granted entries, so only background location is requested.
            var requested = Build.VERSION.SdkInt >= BuildVersionCodes.R && ContextCompat.CheckSelfPermission(activity, PERMISSION_FINE_LOCATION) != Permission.Granted
                ? new List<string> { PERMISSION_FINE_LOCATION } : permissions;

            // Only checks here; nothing is requested at this step.
            if (!CheckPermissions(activity, permissions, false))
            {
                var showRationale = false;
                // The rationale flag is read for background location only.
                if (Build.VERSION.SdkInt > BuildVersionCodes.M)
                    showRationale = activity.ShouldShowRequestPermissionRationale(PERMISSION_BACKGROUND_LOCATION);

                if (!isFirst && !showRationale)
                {
                    CheckPermissions(activity, requested, true);
                    return;
                }

                var builder = new AlertDialog.Builder(activity);
                builder.SetTitle(Resource.String.title_alert_location_permission_check)
                    .SetMessage(Resource.String.msg_alert_location_permission_check);
                // The request runs only from the OK button; Cancel closes the dialog without
                // asking.
                builder.SetPositiveButton("ok", (alert, args) => CheckPermissions(activity, requested, true));
                builder.SetNegativeButton("cancel", (alert, args) => { });
                builder.Create().Show();
            }
        }

        /// <summary>
        /// Returns true when every listed permission is granted, and also for an empty list.
        /// Otherwise it can request only the missing ones and returns false; the user's answer
        /// arrives later in the activity's permission result callback under requestCode.
        /// </summary>
        public static bool CheckPermissions(Activity activity, List<string> permissions, bool isShowRequest = true, int requestCode = PERMISSIONS_REQUEST_CODE)
        {
            // Up to API 22 permissions are granted at install time, so there is nothing to check.
            if (Build.VERSION.SdkInt <= BuildVersionCodes.LollipopMr1)
                return true;

            if (activity == null)
                return false;

            var requestPermission = new List<string>();
            foreach (var permission in permissions)
            {
                if (ContextCompat.CheckSelfPermission(activity, permission) != Permission.Granted)
                    requestPermission.Add(permission);
            }

            if (requestPermission.Count > 0)
            {
                if (isShowRequest)
                    activity.RequestPermissions(requestPermission.ToArray(), requestCode);

                return false;
            }

            return true;
        }

        /// <summary>
        /// From API 23, when the app may not draw over other apps, opens the system overlay
        /// settings screen for this package; it neither waits for nor reports the user's choice.
        /// </summary>
        public static void CheckOverlayPermission(Activity activity)
        {
            if (activity != null)
            {
                if (Build.VERSION.SdkInt >= BuildVersionCodes.M)
                {
                    if (!Settings.CanDrawOverlays(activity))
                    {
                        var intent = new Intent("android.settings.action.MANAGE_OVERLAY_PERMISSION", Uri.Parse("package:" + activity.PackageName));
                        activity.StartActivity(intent);
                    }
                }
            }
        }

        /// <summary>
        /// Returns one Point per marker: X is the start key's index and Y the end key's index, or 0
        /// when there is no end key. Scanning resumes one past the last match. It stops at the
        /// first start key with no end key after it, so later markers are never found. Example:
        /// "[icon]a[icon]" gives (0,0) and (7,0).
        /// </summary>
        private static List<Android.Graphics.Point> GetSpannableRange(string strValue, string startKey, string endKey)
        {
            var spannableRangeList = new List<Android.Graphics.Point>();

            int searchIndex = 0;
            while (true)
            {
                var startIdx = strValue.IndexOf(startKey, searchIndex);
                if (startIdx < 0)
                    break;

                int endIdx = 0;
                if (endKey != null)
                {
                    endIdx = strValue.IndexOf(endKey, startIdx);
                    if (endIdx < 0)
                        break;
                }
                searchIndex = endKey == null ? startIdx + 1 : endIdx + 1;

                spannableRangeList.Add(new Android.Graphics.Point(startIdx, endIdx));
            }

            return spannableRangeList;
        }

        /// <summary>
        /// Returns the label of an installed package, or the none string when package is null or
        /// empty, not installed, or has an empty label. The installed list is scanned first, so a
        /// missing package falls through to the default instead of reaching GetApplicationInfo.
        /// </summary>
        public static string GetPackageLabel(Context context, string package)
        {
            if (!string.IsNullOrEmpty(package))
            {
                var appList = context.PackageManager.GetInstalledApplications(PackageInfoFlags.MatchAll);

                foreach (var appInfo in appList)
                {
                    if (package.Equals(appInfo.PackageName))
                    {
                        var appInfo2 = context.PackageManager.GetApplicationInfo(package, PackageInfoFlags.MatchAll);
                        var label = appInfo2.LoadLabel(context.PackageManager);
                        return string.IsNullOrEmpty(label) ? context.GetString(Resource.String.none) : label;
                    }
                }
            }

            return context.GetString(Resource.String.none);
        }
    }
}
