// Stand-in for Android's android.content.pm.PackageManager: the apps installed on the phone (listed in the
// host's device file as "app <package> <label>").
using System;
using System.Collections.Generic;

namespace Android.Content.PM
{
    public partial class PackageManager : Java.Lang.Object
    {
        static readonly List<ApplicationInfo> installed = new List<ApplicationInfo>();

        internal static readonly PackageManager Instance = new PackageManager();

        static PackageManager()
        {
            Android.App.AppProcess.PhoneResetting += () =>
            {
                lock (installed)
                {
                    installed.Clear();
                }
            };
        }

        PackageManager()
        {
        }

        /// <summary>Stand-in only: installs an app (the host does it for the device file's app lines).</summary>
        public static void Install(string packageName, string label)
        {
            lock (installed)
            {
                installed.RemoveAll(a => a.PackageName == packageName);
                installed.Add(new ApplicationInfo(packageName, label));
            }
        }

        public IList<ApplicationInfo> GetInstalledApplications(PackageInfoFlags flags)
        {
            lock (installed)
            {
                return installed.ToArray();
            }
        }

        public ApplicationInfo GetApplicationInfo(string packageName, PackageInfoFlags flags)
        {
            lock (installed)
            {
                var info = installed.Find(a => a.PackageName == packageName);
                if (info == null)
                {
                    throw new NameNotFoundException(packageName);
                }
                return info;
            }
        }

        /// <summary>The launcher intent of an installed app, or null when it is not installed.</summary>
        public Intent GetLaunchIntentForPackage(string packageName)
        {
            lock (installed)
            {
                if (installed.Find(a => a.PackageName == packageName) == null)
                {
                    return null;
                }
            }
            // Only action and package are set, for any installed app. Android adds the launcher
            // category, component and NEW_TASK flag, or gives null when there is no launcher
            // activity.
            return new Intent(Intent.ActionMain) { Package = packageName };
        }

        public partial class NameNotFoundException : Android.Util.AndroidException
        {
            public NameNotFoundException()
            {
            }

            public NameNotFoundException(string name) : base(name)
            {
            }
        }
    }

    public partial class PackageItemInfo : Java.Lang.Object
    {
        public string PackageName { get; set; }

        internal string Label { get; set; }

        public string LoadLabel(PackageManager pm) => Label ?? PackageName;
    }

    public partial class ApplicationInfo : PackageItemInfo
    {
        public ApplicationInfo()
        {
        }

        internal ApplicationInfo(string packageName, string label)
        {
            PackageName = packageName;
            Label = label;
        }
    }

    [Flags]
    public enum PackageInfoFlags
    {
        MetaData = 0x80,
        MatchAll = 0x20000,
    }

    public enum Permission
    {
        Denied = -1,
        Granted = 0,
    }
}
