// Android platform stand-in: android.content.Context and ContextWrapper (resources, package, system
// services, preferences, starting activities) for this app on the console device.
using System;
using Android.App;
using Android.Content.PM;
using Android.Content.Res;
using Android.Views;

namespace Android.Content
{
    public abstract partial class Context : Java.Lang.Object
    {
        public const string NotificationService = "notification";
        public const string AlarmService = "alarm";
        public const string LayoutInflaterService = "layout_inflater";

        protected Context() { }

        protected Context(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public virtual Resources Resources => Resources.App;

        public virtual string PackageName => AppManifest.Package;

        public virtual PackageManager PackageManager => PackageManager.Instance;

        public virtual Context ApplicationContext => Application.Context;

        public string GetString(int resId) => Resources.GetString(resId);

        public virtual Java.Lang.Object GetSystemService(string name)
        {
            switch (name)
            {
                case NotificationService: return NotificationManager.Instance;
                case AlarmService: return AlarmManager.Instance;
                case LayoutInflaterService: return LayoutInflater.From(this);
                default: return null;
            }
        }

        public virtual ISharedPreferences GetSharedPreferences(string name, FileCreationMode mode) => SharedPreferences.Open(name);

        public virtual void StartActivity(Intent intent) => Device.StartActivity(this, intent);

        public virtual void SendBroadcast(Intent intent) => Device.Broadcast(this, intent);
    }

    public partial class ContextWrapper : Context
    {
        public ContextWrapper() { }

        /// <summary>
        /// This stub drops the given context; on Android a ContextWrapper passes its calls on to
        /// it.
        /// </summary>
        public ContextWrapper(Context context) { }

        protected ContextWrapper(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public enum FileCreationMode
    {
        Private = 0,
    }

    public partial class ActivityNotFoundException : Exception
    {
        public ActivityNotFoundException(string message) : base(message) { }
    }

    public abstract partial class BroadcastReceiver : Java.Lang.Object
    {
        public abstract void OnReceive(Context context, Intent intent);
    }
}
