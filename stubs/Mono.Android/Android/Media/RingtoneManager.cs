// Android platform stand-in: android.media.RingtoneManager (the default sounds' addresses).
namespace Android.Media
{
    public enum RingtoneType
    {
        Ringtone = 1, Notification = 2, Alarm = 4, All = 7,
    }

    public partial class RingtoneManager : Java.Lang.Object
    {
        /// <summary>
        /// A type with none of the three bits set gives the ringtone address here, where Android
        /// returns null.
        /// </summary>
        public static Android.Net.Uri GetDefaultUri(RingtoneType type) =>
            Android.Net.Uri.Parse("content://settings/system/" + (type == RingtoneType.Notification ? "notification_sound" : type == RingtoneType.Alarm ? "alarm_alert" : "ringtone"));
    }
}
