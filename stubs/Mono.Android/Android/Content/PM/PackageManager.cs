// Android platform stand-in: android.content.pm (PackageManager, PackageInfo, Permission and the activity
// attribute enums), answering from the app's Properties/AndroidManifest.xml.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Android.App;

namespace Android.Content.PM
{
    public partial class PackageManager : Java.Lang.Object
    {
        internal static readonly PackageManager Instance = new PackageManager();

        /// <summary>
        /// Flags are ignored here, and another installed package gets only its name. On Android the
        /// flags choose extra fields such as activities and metadata, and every package reports its
        /// version.
        /// </summary>
        public virtual PackageInfo GetPackageInfo(string packageName, PackageInfoFlags flags)
        {
            if (packageName == AppManifest.Package)
                return new PackageInfo { PackageName = packageName, VersionName = AppManifest.VersionName, VersionCode = AppManifest.VersionCode };
            if (Device.InstalledPackages.Contains(packageName))
                return new PackageInfo { PackageName = packageName };
            throw new NameNotFoundException(packageName);
        }

        // This app's launcher activity; another installed app opens through its own launcher.
        public virtual Intent GetLaunchIntentForPackage(string packageName)
        {
            if (packageName == AppManifest.Package)
            {
                Type main = Device.MainActivity;
                return main == null ? null : new Intent(Application.Context, main).SetAction(Intent.ActionMain);
            }
            return Device.InstalledPackages.Contains(packageName) ? new Intent(Intent.ActionMain).SetPackage(packageName) : null;
        }

        public partial class NameNotFoundException : Exception
        {
            public NameNotFoundException(string name) : base(name) { }

            public void PrintStackTrace() => Console.Error.WriteLine(ToString());
        }
    }

    public partial class PackageInfo : Java.Lang.Object
    {
        public string PackageName { get; set; }
        public string VersionName { get; set; }
        public int VersionCode { get; set; }
        /// <summary>
        /// Android puts the manifest's versionCodeMajor in the upper 32 bits of this value; here it
        /// is just the version code.
        /// </summary>
        public long LongVersionCode => VersionCode;
    }

    [Flags]
    public enum PackageInfoFlags
    {
        Activities = 1,
        MetaData = 128,
    }

    public enum Permission
    {
        Denied = -1,
        Granted = 0,
    }

    [Flags]
    public enum ConfigChanges
    {
        Mcc = 1, Mnc = 2, Locale = 4, Touchscreen = 8, Keyboard = 16, KeyboardHidden = 32, Navigation = 64,
        Orientation = 128, ScreenLayout = 256, UiMode = 512, ScreenSize = 1024, SmallestScreenSize = 2048,
        Density = 4096, LayoutDirection = 8192,
    }

    public enum ScreenOrientation
    {
        Unspecified = -1, Landscape = 0, Portrait = 1, User = 2, Behind = 3, Sensor = 4, Nosensor = 5,
        SensorLandscape = 6, SensorPortrait = 7, FullSensor = 10, UserLandscape = 11, UserPortrait = 12, FullUser = 13, Locked = 14,
    }

    public enum LaunchMode
    {
        Multiple = 0, SingleTop = 1, SingleTask = 2, SingleInstance = 3,
    }

    // The app's Properties/AndroidManifest.xml: package name, version and permissions.
    internal static partial class AppManifest
    {
        private static XDocument doc;
        private static readonly XNamespace android = "http://schemas.android.com/apk/res/android";

        private static XElement Root
        {
            get
            {
                if (doc == null)
                {
                    string path = Path.Combine(Device.AppDir, "Properties", "AndroidManifest.xml");
                    doc = File.Exists(path) ? XDocument.Load(path) : new XDocument(new XElement("manifest"));
                }
                return doc.Root;
            }
        }

        internal static bool Exists => Root.HasAttributes;

        // Without a manifest the package is named after the app's assembly.
        internal static string Package =>
            (string)Root.Attribute("package") ?? Device.AppAssembly?.GetName().Name.ToLowerInvariant() ?? "app";

        internal static string VersionName => (string)Root.Attribute(android + "versionName");

        internal static int VersionCode => int.TryParse((string)Root.Attribute(android + "versionCode"), out int code) ? code : 0;

        internal static string Label => Res.ResourceTable.Text((string)Root.Element("application")?.Attribute(android + "label")) ?? Package;

        internal static IEnumerable<string> Permissions =>
            Root.Elements("uses-permission").Select(p => (string)p.Attribute(android + "name"));
    }
}
