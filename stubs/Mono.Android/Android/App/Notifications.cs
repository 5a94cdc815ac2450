// Android platform stand-in: android.app notifications and alarms (NotificationManager, NotificationChannel,
// Notification, PendingIntent, AlarmManager). A posted notification prints its title and text; an alarm keeps
// its time and fires its PendingIntent when the time comes while the program runs.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Android.Content;
using Android.OS;

namespace Android.App
{
    public enum NotificationImportance
    {
        None = 0, Min = 1, Low = 2, Default = 3, High = 4, Max = 5,
    }

    public enum NotificationVisibility
    {
        Secret = -1, Private = 0, Public = 1,
    }

    public partial class NotificationChannel : Java.Lang.Object
    {
        public NotificationChannel(string id, string name, NotificationImportance importance)
        {
            Id = id;
            Name = name;
            Importance = importance;
        }

        public string Id { get; }
        public string Name { get; }
        public NotificationImportance Importance { get; }
        public string Description { get; set; }
        public NotificationVisibility LockscreenVisibility { get; set; }
        public bool BypassDnd { get; private set; }

        public void SetBypassDnd(bool bypassDnd) => BypassDnd = bypassDnd;
    }

    public partial class Notification : Java.Lang.Object
    {
        public string ChannelId { get; internal set; }
        public string Title { get; internal set; }
        public string Text { get; internal set; }
        public PendingIntent ContentIntent { get; internal set; }
        public bool AutoCancel { get; internal set; }
    }

    public partial class NotificationManager : Java.Lang.Object
    {
        internal static readonly NotificationManager Instance = new NotificationManager();
        private readonly Dictionary<string, NotificationChannel> channels = new Dictionary<string, NotificationChannel>();

        // Notifications on the status bar by id.
        public readonly Dictionary<int, Notification> Active = new Dictionary<int, Notification>();

        /// <summary>
        /// This stub replaces a channel that already exists with the new one; on Android, creating
        /// an existing channel again changes only its name and description, so its importance
        /// stays.
        /// </summary>
        public void CreateNotificationChannel(NotificationChannel channel) => channels[channel.Id] = channel;

        // From Android 13 the app needs the person's permission to post.
        public bool AreNotificationsEnabled() =>
            (int)Build.VERSION.SdkInt < 33 || Device.IsGranted(Android.Manifest.Permission.PostNotifications);

        /// <summary>
        /// Below Android 13 this stub always counts notifications as enabled, and it posts on
        /// channels of any importance. On Android the person can turn an app's notifications off at
        /// any version, and a channel of importance None shows nothing.
        /// </summary>
        public void Notify(int id, Notification notification)
        {
            if (!AreNotificationsEnabled() || ((int)Build.VERSION.SdkInt >= 26 && !channels.ContainsKey(notification.ChannelId ?? "")))
                return;
            Active[id] = notification;
            Device.Print("[notification] " + notification.Title + ": " + notification.Text);
        }

        public void Cancel(int id) => Active.Remove(id);
    }

    [Flags]
    public enum PendingIntentFlags
    {
        OneShot = 0x40000000,
        NoCreate = 0x20000000,
        CancelCurrent = 0x10000000,
        UpdateCurrent = 0x8000000,
        Immutable = 0x4000000,
        Mutable = 0x2000000,
    }

    public partial class PendingIntent : Java.Lang.Object
    {
        private PendingIntent(bool broadcast, int requestCode, Intent intent)
        {
            Broadcast = broadcast;
            RequestCode = requestCode;
            Intent = intent;
        }

        internal bool Broadcast { get; }
        internal int RequestCode { get; }
        internal Intent Intent { get; }

        /// <summary>
        /// This stub ignores the flags. On Android, NoCreate gives null when no matching pending
        /// intent exists, and UpdateCurrent writes the new intent's extras into the existing one.
        /// </summary>
        public static PendingIntent GetActivity(Context context, int requestCode, Intent intent, PendingIntentFlags flags) => new PendingIntent(false, requestCode, intent);

        public static PendingIntent GetBroadcast(Context context, int requestCode, Intent intent, PendingIntentFlags flags) => new PendingIntent(true, requestCode, intent);

        // Two pending intents are the same when their kind, request code, action and component are.
        internal bool SameAs(PendingIntent other) =>
            Broadcast == other.Broadcast && RequestCode == other.RequestCode && Intent.Action == other.Intent.Action && Intent.Component == other.Intent.Component;

        public void Send()
        {
            if (Broadcast)
                Device.Broadcast(Application.Context, Intent);
            else
                Device.StartActivity(Application.Context, Intent);
        }
    }

    public enum AlarmType
    {
        RtcWakeup = 0, Rtc = 1, ElapsedRealtimeWakeup = 2, ElapsedRealtime = 3,
    }

    // A scheduled alarm: when (milliseconds since 1970, UTC) and what it sends.
    public sealed partial class Alarm
    {
        internal Timer timer;
        public long TriggerAtMillis { get; internal set; }
        public PendingIntent Operation { get; internal set; }
        public DateTime Time => DateTimeOffset.FromUnixTimeMilliseconds(TriggerAtMillis).LocalDateTime;
    }

    public partial class AlarmManager : Java.Lang.Object
    {
        internal static readonly AlarmManager Instance = new AlarmManager();
        internal readonly List<Alarm> alarms = new List<Alarm>();

        /// <summary>
        /// This stub reads every trigger time as milliseconds since 1970 (UTC) and fires it on
        /// time. On Android, the ElapsedRealtime types count from boot, and Set may deliver the
        /// alarm late.
        /// </summary>
        public void Set(AlarmType type, long triggerAtMillis, PendingIntent operation) => Schedule(triggerAtMillis, operation);

        public void SetAndAllowWhileIdle(AlarmType type, long triggerAtMillis, PendingIntent operation) => Schedule(triggerAtMillis, operation);

        public void SetExactAndAllowWhileIdle(AlarmType type, long triggerAtMillis, PendingIntent operation) => Schedule(triggerAtMillis, operation);

        public void Cancel(PendingIntent operation)
        {
            lock (alarms)
                foreach (Alarm a in alarms.Where(a => a.Operation.SameAs(operation)).ToList())
                {
                    a.timer?.Dispose();
                    alarms.Remove(a);
                }
        }

        // A new alarm for the same pending intent replaces the old one.
        private void Schedule(long triggerAtMillis, PendingIntent operation)
        {
            Cancel(operation);
            var alarm = new Alarm { TriggerAtMillis = triggerAtMillis, Operation = operation };
            long due = Math.Clamp(triggerAtMillis - DateTimeOffset.UtcNow.ToUnixTimeMilliseconds(), 0, 0xfffffffeL);
            lock (alarms)
                alarms.Add(alarm);
            alarm.timer = new Timer(_ => UiThread.Post(() => Fire(alarm)), null, due, Timeout.Infinite);
        }

        internal void Fire(Alarm alarm)
        {
            lock (alarms)
                if (!alarms.Remove(alarm))
                    return;
            alarm.timer?.Dispose();
            alarm.Operation.Send();
        }
    }

    public partial class DatePickerDialog : AlertDialog
    {
        /// <summary>
        /// This stub opens a plain alert dialog with no date picker; on Android this constructor
        /// shows a picker set to the current date.
        /// </summary>
        public DatePickerDialog(Context context) : base(context) { }
    }
}
