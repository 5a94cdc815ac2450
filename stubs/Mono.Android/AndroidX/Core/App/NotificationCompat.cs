// Android platform stand-in: androidx.core.app NotificationCompat.Builder, NotificationManagerCompat,
// TaskStackBuilder and ActivityCompat (permission requests).
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Graphics;

namespace AndroidX.Core.App
{
    public partial class NotificationCompat : Java.Lang.Object
    {
        public partial class Builder : Java.Lang.Object
        {
            private readonly Notification notification = new Notification();

            public Builder(Context context, string channelId) { notification.ChannelId = channelId; }

            /// <summary>
            /// These setters ignore their argument and return the builder, unlike AndroidX, which
            /// records the icon, sound, ticker or group.
            /// </summary>
            public Builder SetSmallIcon(int icon) => this;
            public Builder SetLargeIcon(Bitmap icon) => this;
            public Builder SetSound(Android.Net.Uri sound) => this;
            public Builder SetTicker(string tickerText) => this;
            public Builder SetGroup(string groupKey) => this;

            public Builder SetContentTitle(string title)
            {
                notification.Title = title;
                return this;
            }

            public Builder SetContentText(string text)
            {
                notification.Text = text;
                return this;
            }

            public Builder SetAutoCancel(bool autoCancel)
            {
                notification.AutoCancel = autoCancel;
                return this;
            }

            public Builder SetContentIntent(PendingIntent intent)
            {
                notification.ContentIntent = intent;
                return this;
            }

            public Notification Build() => notification;
        }
    }

    public partial class NotificationManagerCompat : Java.Lang.Object
    {
        public static NotificationManagerCompat From(Context context) => new NotificationManagerCompat();

        public void Notify(int id, Notification notification) => NotificationManager.Instance.Notify(id, notification);

        public void Cancel(int id) => NotificationManager.Instance.Cancel(id);

        public bool AreNotificationsEnabled() => NotificationManager.Instance.AreNotificationsEnabled();
    }

    // The intents a notification opens, the last on top.
    public partial class TaskStackBuilder : Java.Lang.Object
    {
        private readonly List<Intent> intents = new List<Intent>();

        public static TaskStackBuilder Create(Context context) => new TaskStackBuilder();

        public TaskStackBuilder AddNextIntent(Intent nextIntent)
        {
            intents.Add(nextIntent);
            return this;
        }

        /// <summary>
        /// Only the last added intent is used in this stub, unlike AndroidX, whose pending intent
        /// starts the whole stack.
        /// </summary>
        public PendingIntent GetPendingIntent(int requestCode, int flags) =>
            PendingIntent.GetActivity(Application.Context, requestCode, intents[intents.Count - 1], (PendingIntentFlags)flags);
    }

    public partial class ActivityCompat : Java.Lang.Object
    {
        public static void RequestPermissions(Android.App.Activity activity, string[] permissions, int requestCode) =>
            activity.RequestPermissions(permissions, requestCode);
    }
}
