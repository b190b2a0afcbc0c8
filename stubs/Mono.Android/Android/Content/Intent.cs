// Stand-in for Android's android.content.Intent: an action, data, target component and extras.
using System;
using System.Collections.Generic;

namespace Android.Content
{
    public partial class Intent : Java.Lang.Object
    {
        public const string ActionMain = "android.intent.action.MAIN";
        public const string CategoryLauncher = "android.intent.category.LAUNCHER";

        readonly Dictionary<string, object> extras = new Dictionary<string, object>();

        public Intent(string action)
        {
            Action = action;
        }

        public Intent(string action, Android.Net.Uri uri)
        {
            Action = action;
            Data = uri;
        }

        public Intent(Context packageContext, Type type)
        {
            // A null context falls back to the app's package here, while Android throws.
            Component = new ComponentName(packageContext?.PackageName ?? Android.App.AppProcess.PackageName, Java.Lang.Class.FromType(type).Name);
            ComponentType = type;
        }

        public string Action { get; set; }

        public Android.Net.Uri Data { get; set; }

        public ComponentName Component { get; set; }

        public string Package { get; set; }

        public ActivityFlags Flags { get; set; }

        /// <summary>Stand-in only: the managed type an Intent(Context, Type) names.</summary>
        public Type ComponentType { get; }

        public Intent AddFlags(ActivityFlags flags)
        {
            Flags |= flags;
            return this;
        }

        public Intent PutExtra(string name, int value)
        {
            extras[name] = value;
            return this;
        }

        public Intent PutExtra(string name, Android.OS.IParcelable value)
        {
            extras[name] = value;
            return this;
        }

        public int GetIntExtra(string name, int defaultValue) => extras.TryGetValue(name, out var v) && v is int i ? i : defaultValue;

        public Java.Lang.Object GetParcelableExtra(string name) => extras.TryGetValue(name, out var v) ? v as Java.Lang.Object : null;

        /// <summary>
        /// This is not Android's "Intent { act=... }" format.
        /// </summary>
        public override string ToString()
        {
            var parts = new List<string>();
            if (Component != null)
            {
                parts.Add(Component.ClassName);
            }
            else if (Package != null)
            {
                parts.Add(Package);
            }
            if (Action != null)
            {
                parts.Add(Action);
            }
            if (Data != null)
            {
                parts.Add(Data.ToString());
            }
            return string.Join(" ", parts);
        }
    }

    [Flags]
    public enum ActivityFlags
    {
        NewTask = 0x10000000,
        ClearTop = 0x04000000,
        SingleTop = 0x20000000,
    }
}
