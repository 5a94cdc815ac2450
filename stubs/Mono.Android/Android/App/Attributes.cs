// Android platform stand-in: the manifest attributes of Android.App (Application, Activity, MetaData).
using System;
using Android.Content.PM;

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Assembly, AllowMultiple = false)]
    public sealed partial class ApplicationAttribute : Attribute
    {
        public bool Debuggable { get; set; }
        public bool AllowBackup { get; set; }
        public bool LargeHeap { get; set; }
        public string Label { get; set; }
        public string Icon { get; set; }
        public string Theme { get; set; }
        public string Name { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public sealed partial class ActivityAttribute : Attribute
    {
        public bool MainLauncher { get; set; }
        public bool Exported { get; set; }
        public bool AlwaysRetainTaskState { get; set; }
        public bool HardwareAccelerated { get; set; }
        public string Label { get; set; }
        public string Icon { get; set; }
        public string Theme { get; set; }
        public string Name { get; set; }
        public Type ParentActivity { get; set; }
        public LaunchMode LaunchMode { get; set; }
        public ScreenOrientation ScreenOrientation { get; set; }
        public ConfigChanges ConfigurationChanges { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Assembly, AllowMultiple = true)]
    public sealed partial class MetaDataAttribute : Attribute
    {
        public MetaDataAttribute(string name) { Name = name; }

        public string Name { get; }
        public string Value { get; set; }
        public string Resource { get; set; }
    }
}
