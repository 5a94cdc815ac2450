/*
 * Schedules local reminder notifications and delivers them through the alarm service.
 * ScheduleNotifications picks a title and text pair from the player's solve progress and clears
 * the list of scheduled ids. It then schedules a next-day reminder, a weekly reminder, and
 * retention reminders for days 3 and 30 counted from the first run. Each scheduled notification is
 * XML-serialized into storage under a per-id key, and its id is added to a comma-separated list,
 * so the receiver can read it back when its alarm fires and can re-arm the stored alarms after a
 * reboot. Delivery marks the id as delivered, and retention scheduling skips days already marked.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Xml.Serialization;
using Android.App;
using Android.Content;
using Android.Preferences;
using Android.OS;
using Android.Media;
using Android.Graphics;
using Android.Content.PM;
using AndroidX.Core.Content;
using AndroidX.Core.App;

namespace CubeXNA
{
	public abstract class AbstractNotificator
	{
		/// <summary>
		/// Allowed local-hour window for fire times; GetFireTime moves times outside it to around
		/// midday.
		/// </summary>
		protected const int MIN_NOTIFICATION_HOUR = 9;
		protected const int MAX_NOTIFICATION_HOUR = 21;
		
		protected const int BEST_NOTIFICATION_HOUR = 12;
		protected const int BEST_NOTIFICATION_HOUR_ADD_MINUTES = 55;

		private const string FIRST_INIT_NOTIFICATIONS_TIME = "first_init_notifications_time";
		
		private const string DEFAULT_TITLE = "notification_default_title";
		private const string DEFAULT_TEXT = "notification_default_text";
		private const string COMPLETE_TITLE = "notification_complete_title";
		private const string COMPLETE_TEXT = "notification_complete_text";
		private const string DIFFICULTY_TITLE = "notification_difficulty_title";
		private const string DIFFICULTY_TEXT = "notification_difficulty_text";

		public const string NOTIFICATION_DAYS_KEY = "notification_days";
		
		/// <summary>
		/// Dates set by the scheduling overrides and read by the retention checks; default until
		/// those run.
		/// </summary>
		protected DateTime _firstInitNotificationsTime;
		protected DateTime _nextDayNotificationDateTime;
		protected DateTime _firstWeeklyNotificationDateTime;
		
		/// <summary>
		/// Day offsets for retention reminders, measured from the first-run time rather than from
		/// now.
		/// </summary>
		protected readonly int[] _retentionDays = new int[]{3, 30};
		
		public abstract bool IsAuthorized();
		public abstract void RequestAuthorization();
		public abstract void ScheduleNextDayNotification(string title, string text);
		public abstract void ScheduleWeeklyNotifications(string title, string text);
		protected abstract void ScheduleRetentionNotification(int day, string title, string text);
		
		protected abstract string FormatNotificationString(string src);
		
		/// <summary>
		/// Loads the first-run time from storage on first access, stored as Unix seconds and
		/// converted to local time. If the stored text can't be converted, the key is deleted, so
		/// the value stays default and the constructor records a new one.
		/// </summary>
		protected virtual DateTime FirstInitNotificationsTime
		{
			get
			{
				if (_firstInitNotificationsTime == default(DateTime) && Helper.StorageHasKey(FIRST_INIT_NOTIFICATIONS_TIME))
				{
					string timeString = Helper.StorageGetString(FIRST_INIT_NOTIFICATIONS_TIME, "");

					if (!string.IsNullOrWhiteSpace(timeString))
					{
						try
						{
							_firstInitNotificationsTime = DateTimeOffset.FromUnixTimeSeconds(Convert.ToInt64(timeString)).LocalDateTime;
						}
						catch (Exception e)
						{
							Helper.StorageDeleteKey(FIRST_INIT_NOTIFICATIONS_TIME);
						}
					}
				}		
				
				return _firstInitNotificationsTime;
			}
			// Writes the current time to storage as Unix seconds, so later instances load it
			// instead of starting again.
			private set
			{
				_firstInitNotificationsTime = value;
				
				var unixTime = new DateTimeOffset(DateTime.Now).ToUnixTimeSeconds();
				Helper.StorageSetString(FIRST_INIT_NOTIFICATIONS_TIME, unixTime.ToString());
			}
		}

        /// <summary>
        /// Records the first-run time only when none could be loaded; later instances reuse the
        /// stored value.
        /// </summary>
        public AbstractNotificator()
        {
            if (FirstInitNotificationsTime == default(DateTime))
            {
	            FirstInitNotificationsTime = DateTime.Now;
            }            
        }

		/// <summary>
		/// Order matters. The next-day and weekly calls set the dates that the retention checks
		/// compare against, and the id list is emptied before the three schedulers add to it.
		/// </summary>
		public virtual void ScheduleNotifications(Puzzle puzzle)
		{
            string[] titleAndText = GetNotificationTitleAndText(GetNotificationType(puzzle));
			
			string title = Helper.GetLocalizedString(titleAndText[0]);
            string notificationTitle = FormatNotificationString(title);
			
			string text = Helper.GetLocalizedString(titleAndText[1]);
			Helper.StorageSetString(NOTIFICATION_DAYS_KEY, "");

            string notificationText = FormatNotificationString(text);
                        
            //day 1
            ScheduleNextDayNotification(notificationTitle, notificationText);

            //week
            ScheduleWeeklyNotifications(notificationTitle, notificationText);

            //day 3 and 30
            ScheduleRetentionNotifications(notificationTitle, notificationText);
		}

		/// <summary>
		/// Adds the day offset to now, or to the first-run time, and then keeps the hour inside
		/// 9..21. Before 9 the hour moves to 12 on the same day; after 21 it becomes 12:55 the next
		/// day. E.g. 07:40 plus one day gives 12:40, 22:10 plus one day gives 12:55 two days after
		/// the start, and 21:59 is left as it is.
		/// </summary>
		public DateTime GetFireTime(int days, bool fromFirstLaunch = false)
		{
			DateTime fireTime;
			DateTime currentTime = fromFirstLaunch ? FirstInitNotificationsTime : DateTime.Now;
        	            
			fireTime = currentTime.AddDays(days);

			if (fireTime.Hour < MIN_NOTIFICATION_HOUR)
			{
				fireTime = fireTime.AddHours(BEST_NOTIFICATION_HOUR - fireTime.Hour);
			}
			else if (fireTime.Hour > MAX_NOTIFICATION_HOUR)
			{
				currentTime = fireTime.Date;
				currentTime = currentTime.AddDays(1);
				currentTime = currentTime.AddHours(BEST_NOTIFICATION_HOUR);
				
				fireTime = currentTime.AddMinutes(BEST_NOTIFICATION_HOUR_ADD_MINUTES);
			}
			
			return fireTime;
		}
		
		/// <summary>
		/// Complete when IsSolvedPuzzleOfSize reports the current type and size. Otherwise
		/// Difficulty when it reports any of cube 5, pyramid 4 or dodecahedron 3, and otherwise
		/// Default.
		/// </summary>
		public NotificationsType GetNotificationType(Puzzle puzzle)
		{
			if (puzzle.IsSolvedPuzzleOfSize(puzzle.GetPuzzleType(), puzzle.Size))
			{
				return NotificationsType.Complete;
			}
			
			if (puzzle.IsSolvedPuzzleOfSize(PuzzleType.Cube, 5)
				|| puzzle.IsSolvedPuzzleOfSize(PuzzleType.Pyramid, 4)
				|| puzzle.IsSolvedPuzzleOfSize(PuzzleType.Dodecahedron, 3))
			{
				return NotificationsType.Difficulty;
			}
			
			return NotificationsType.Default;
		}
		
		/// <summary>
		/// Returns resource keys, not text; the caller localizes both. Values not listed fall back
		/// to the default pair.
		/// </summary>
		private string[] GetNotificationTitleAndText(NotificationsType key)
		{
			switch (key)
			{
				case NotificationsType.Default:
					return new string[] { DEFAULT_TITLE, DEFAULT_TEXT };
				case NotificationsType.Complete:
					return new string[] { COMPLETE_TITLE, COMPLETE_TEXT };
				case NotificationsType.Difficulty:
					return new string[] { DIFFICULTY_TITLE, DIFFICULTY_TEXT };	
			}
			
			return new string[] { DEFAULT_TITLE, DEFAULT_TEXT };
		}
		
		/// <summary>
		/// Rejects fire dates that are today or earlier, or that fall on the next-day reminder's
		/// date, so that reminder and a retention one never share a day.
		/// </summary>
		public virtual bool CanSendRetentionNotification(DateTime fireTime)
		{
			//notification cannot be fired in current day
			if (fireTime.Date <= DateTime.Now.Date)
			{
				return false;
			}

			//notification cannot be fired in next day
			if (fireTime.Date == _nextDayNotificationDateTime.Date)
            {
                return false;
            }
            
            return true;
		}

		protected void ScheduleRetentionNotifications(string title, string text)
		{
            //day 3 and 30;
            foreach (var day in _retentionDays)
            {
            	ScheduleRetentionNotification(day, title, text);
            }
		}
	}
	
	public class LocalNotification
	{
		public string Title { get; set; }
		public string Message { get; set; }
		public string Id { get; set; }
		public DateTime NotifyTime { get; set; }
	}

	public class Notificator : AbstractNotificator
	{
		private const string DEFAULT_CHANNEL_ID = "default_channel";
		private const string DEFAULT_CHANNEL_NAME = "General";
		private const string DEFAULT_CHANNEL_DESCRIPTION = "Magic Cube Puzzle 3D";

		/// <summary>
		/// Fixed ids, so each reschedule overwrites the same storage key and alarm request code;
		/// retention reminders use their day number as the id.
		/// </summary>
		private const int NEXT_DAY_NOTIFICATION_ID = 1000;
		private const int WEEKLY_NOTIFICATION_ID = 70000;
		
		private NotificationManager notificationManager;
		
		public Notificator() : base()
		{
			// From API 26 a channel is required to post; its id must match the one the receiver
			// passes to the notification builder.
			notificationManager = Activity1.me.GetSystemService("notification") as NotificationManager;
			
            if ((int)Build.VERSION.SdkInt >= 26)
            {
                NotificationChannel notificationChannel = new NotificationChannel(DEFAULT_CHANNEL_ID,
                    DEFAULT_CHANNEL_NAME,
                    NotificationImportance.Default);

                notificationChannel.Description = DEFAULT_CHANNEL_DESCRIPTION;
                notificationChannel.SetBypassDnd(true);
                notificationChannel.LockscreenVisibility = NotificationVisibility.Public;
                notificationManager.CreateNotificationChannel(notificationChannel);
            }
        }
		
		public override void ScheduleNextDayNotification(string title, string text)
		{
			// Also stores the date that CanSendRetentionNotification compares against.
			_nextDayNotificationDateTime = GetFireTime(1);
            ScheduleNotification(_nextDayNotificationDateTime, title, text, NEXT_DAY_NOTIFICATION_ID.ToString());
		}
		
		public override void ScheduleWeeklyNotifications(string title, string text)
		{
			_firstWeeklyNotificationDateTime = GetFireTime(7);
			ScheduleNotification(_firstWeeklyNotificationDateTime, title, text, WEEKLY_NOTIFICATION_ID.ToString());
		}
		
		/// <summary>
		/// Skipped once the receiver has marked this day delivered. A rejected date cancels any
		/// notification posted with the day as its id and deletes the stored copy, so the boot
		/// handler no longer finds it.
		/// </summary>
		protected override void ScheduleRetentionNotification(int day, string title, string text)
		{
			var prefs = PreferenceManager.GetDefaultSharedPreferences(Activity1.me);
			bool isDelivered = prefs.GetBoolean("notification_" + day + "_delivered", false);
			
			if (isDelivered)
			{
				return;
			}
			
			DateTime fireTime = GetFireTime(day, true);
			
			if (!CanSendRetentionNotification(fireTime))
			{
				notificationManager.Cancel(day);
				Helper.StorageDeleteKey(AlarmReceiver.LOCAL_NOTIFICATION_KEY + day);
			}
			else
			{
				ScheduleNotification(fireTime, title, text, day.ToString());			
			}
		}
		
		/// <summary>
		/// Before API 33 posting needs no runtime permission, so this reports true. From 33 on,
		/// both the granted permission and the app-level notification switch are required.
		/// </summary>
		public override bool IsAuthorized()
		{
			if ((int)Build.VERSION.SdkInt < 33)
			{
				return true;
			}
			
			return ContextCompat.CheckSelfPermission(Activity1.me, Android.Manifest.Permission.PostNotifications) == (int)Permission.Granted
												&& notificationManager.AreNotificationsEnabled();
		}
		
		public override void RequestAuthorization()
		{
			Activity1.RequestNotificationsPermission();
		}
		
		/// <summary>
		/// Walks the weekly dates in 7-day steps from the first weekly reminder until it passes the
		/// fire date, and rejects an exact match. E.g. with the weekly reminder on day 7, a day-30
		/// reminder is checked against days 7, 14, 21, 28 and 35 and passes, while day 14 would be
		/// rejected. A fire date before the first weekly date skips the loop and passes.
		/// </summary>
		public override bool CanSendRetentionNotification(DateTime fireTime)
        {
            if (!base.CanSendRetentionNotification(fireTime))
            {
	            return false;
            }
            
            //notification cannot be fired in date of weekly notification
			DateTime weeklyDate = _firstWeeklyNotificationDateTime.Date;

            while (fireTime.Date >= weeklyDate)
            {
                if (fireTime.Date == weeklyDate)
                {
                    return false;
                }

                weeklyDate = weeklyDate.AddDays(7);
            }

            return true;
        }
        
        protected override string FormatNotificationString(string src)
        {
            return src;
        }
		
		/// <summary>
		/// Nothing is stored or armed without authorization. Otherwise the id is added to the comma
		/// list and the serialized notification is stored under its own key before the alarm is
		/// armed. The alarm and boot handlers read back exactly these two entries.
		/// </summary>
		private void ScheduleNotification(DateTime time, string title, string message, string notificationId)
		{
			if (!IsAuthorized())
			{
				return;
			}
			
			string currentDays = Helper.StorageGetString(NOTIFICATION_DAYS_KEY, "");
			currentDays += notificationId + ",";

			Helper.StorageSetString(NOTIFICATION_DAYS_KEY, currentDays);

			LocalNotification notification = new LocalNotification
			{
				Title = title,
				Message = message,
				Id = notificationId,
				NotifyTime = time
			};

			Helper.StorageSetString(AlarmReceiver.LOCAL_NOTIFICATION_KEY + notificationId, SerializeNotification(notification));

			AlarmReceiver.ScheduleNotification(notification);
		}

		/// <summary>
		/// XmlSerializer writes only public read/write properties, so new LocalNotification data
		/// needs a public getter and setter to survive storage.
		/// </summary>
		private string SerializeNotification(LocalNotification notification)
		{
			XmlSerializer xmlSerializer = new XmlSerializer(notification.GetType());

			using (StringWriter textWriter = new StringWriter())
			{
				xmlSerializer.Serialize(textWriter, notification);
				return textWriter.ToString();
			}
		}
	}    

	[BroadcastReceiver(Enabled = true, Exported = true)]
	[IntentFilter(new[] { Android.Content.Intent.ActionBootCompleted })]
	public class AlarmReceiver : BroadcastReceiver
	{
		public const string LOCAL_NOTIFICATION_KEY = "local_notification_";
		
		// Ignores every broadcast while Activity1.activityVisible is set, so an alarm that fires
		// then posts nothing. A boot re-arms the stored alarms, and an action starting with the
		// key prefix posts that notification.
		public override void OnReceive(Context context, Intent intent)
		{
			if (Activity1.activityVisible)
            {
                return;
            }
            
			if (intent.Action.Equals(Intent.ActionBootCompleted))
			{
				DeserializeNotifications();
				return;
			}
			
			if (intent.Action.StartsWith(LOCAL_NOTIFICATION_KEY))
			{
				LaunchNotification(context, intent);
			}
		}
		
		private void LaunchNotification(Context context, Intent intent)
		{
			try
			{
				// The action is the key prefix followed by the id, e.g. "local_notification_3"
				// yields "3".
				string notificationId = intent.Action.Substring(LOCAL_NOTIFICATION_KEY.Length);
				string notificationString = Helper.StorageGetString(LOCAL_NOTIFICATION_KEY + notificationId, "");

				if (string.IsNullOrWhiteSpace(notificationString))
				{
					return;
				}

				LocalNotification scheduledNotification = DeserializeNotification(notificationString);

				if (scheduledNotification == null)
				{
					return;
				}

				string title = scheduledNotification.Title;
				string message = scheduledNotification.Message;

				var uri = RingtoneManager.GetDefaultUri(RingtoneType.Notification);
				
				var builder = new NotificationCompat.Builder(context, "default_channel")
												.SetSmallIcon(Resource.Drawable.ic_notification)
												.SetLargeIcon(BitmapFactory.DecodeResource(Application.Context.Resources, Resource.Drawable.ic_large))
												.SetContentTitle(title)
												.SetContentText(message)
												.SetSound(uri)
												.SetTicker(message)
												.SetAutoCancel(true)
												.SetGroup(notificationId);

				// The launch intent is null when the package has no launcher activity. The
				// notification is then not posted, but it is still marked delivered below.
				Intent startIntent = GetStartIntent();
				
				if (startIntent != null)
				{
					Random rand = new Random();
					// Request code in 1000..9998. On API 21 and later it is also the notification
					// id, so successive notifications seldom replace each other.
					int randomPendingIntentId = rand.Next(8999) + 1000;

					if ((int)Build.VERSION.SdkInt >= 21)
					{
						startIntent.SetFlags(ActivityFlags.NewTask | ActivityFlags.ClearTask);
						AndroidX.Core.App.TaskStackBuilder stackBuilder = AndroidX.Core.App.TaskStackBuilder.Create(Application.Context);
						stackBuilder.AddNextIntent(startIntent);
						PendingIntent pendingIntent = stackBuilder.GetPendingIntent(randomPendingIntentId, (int)PendingIntentFlags.Immutable);
	
						builder.SetContentIntent(pendingIntent);
						NotificationManagerCompat notificationManager = NotificationManagerCompat.From(Application.Context);
						notificationManager.Notify(randomPendingIntentId, builder.Build());
					}
					else
					{
						//<= android 4.4
						PendingIntent pendingIntent = PendingIntent.GetActivity(context, randomPendingIntentId, startIntent, PendingIntentFlags.UpdateCurrent);
						builder.SetContentIntent(pendingIntent);
						NotificationManager manager = (NotificationManager)context.GetSystemService(Context.NotificationService);
	
						// On the older path the parsed stored id is the notification id, so a
						// newer notification with the same id replaces the older one.
						manager.Notify(Convert.ToInt32(notificationId), builder.Build());
					}
				}
				
				// Marking the id delivered stops ScheduleRetentionNotification from scheduling
				// that day again, and removing the stored copy stops a reboot from re-arming it.
				var prefs = PreferenceManager.GetDefaultSharedPreferences(Android.App.Application.Context);
				ISharedPreferencesEditor editor = prefs.Edit();
				editor.PutBoolean("notification_" + notificationId + "_delivered", true);
				editor.Remove(LOCAL_NOTIFICATION_KEY + notificationId);
                editor.Apply();
			}
			catch(Exception e)
			{
				Console.WriteLine(e.Message);
			}
		}
		
		protected Intent GetStartIntent()
		{
			string package = Application.Context.PackageName;
			return Application.Context.PackageManager.GetLaunchIntentForPackage(package);
		}
		
		public static void ScheduleNotification(LocalNotification notification)
		{
			// Turns the absolute time into a seconds offset from now and adds it to the calendar's
			// current time; a time already past gives a negative offset.
			int seconds = (int)(notification.NotifyTime - DateTime.Now).TotalSeconds;
			
			Java.Util.Calendar calendar = Java.Util.Calendar.Instance;
			calendar.Add(Java.Util.CalendarField.Second, seconds);

			Intent alarmIntent = new Android.Content.Intent(Application.Context, typeof(AlarmReceiver))
                .SetAction(LOCAL_NOTIFICATION_KEY + notification.Id);
			alarmIntent.PutExtra("title", notification.Title);
			alarmIntent.PutExtra("message", notification.Message);
			alarmIntent.PutExtra("id", notification.Id ?? "0");

			var alarmManager = Application.Context.GetSystemService("alarm") as Android.App.AlarmManager;

			if ((int)Build.VERSION.SdkInt >= 23)
			{
				// The id, parsed as an integer, is the request code, so re-arming the same id
				// replaces its pending alarm; an id that is not numeric throws here.
				// SetAndAllowWhileIdle lets the alarm fire during device idle from API 23 on.
				PendingIntent pendingIntent = PendingIntent.GetBroadcast(Application.Context, Convert.ToInt32(notification.Id), alarmIntent, Android.App.PendingIntentFlags.Immutable);
				alarmManager.SetAndAllowWhileIdle(Android.App.AlarmType.RtcWakeup, calendar.TimeInMillis, pendingIntent);
				return;
			}
			
			PendingIntent alarmPendingIntent = PendingIntent.GetBroadcast(Application.Context, Convert.ToInt32(notification.Id), alarmIntent, PendingIntentFlags.OneShot);
			alarmManager.Set(AlarmType.RtcWakeup, calendar.TimeInMillis, alarmPendingIntent);
		}
		
		private LocalNotification DeserializeNotification(string notificationString)
		{
			try
			{
				XmlSerializer xmlSerializer = new XmlSerializer(typeof(LocalNotification));

				using (StringReader textReader = new StringReader(notificationString))
				{
					return (LocalNotification)xmlSerializer.Deserialize(textReader);
				}
			}
			catch (Exception e)
			{
				Console.WriteLine(e.Message);
			}
			
			return null;
		}

		// Re-arms each id in the comma list that still has a stored, readable notification. Empty
		// entries come from the trailing comma.
		private void DeserializeNotifications()
		{
			string notificationDays = Helper.StorageGetString(AbstractNotificator.NOTIFICATION_DAYS_KEY, "");

			foreach (var day in notificationDays.Split(','))
			{
				if (string.IsNullOrWhiteSpace(day))
				{
					continue;
				}

				string notificationString = Helper.StorageGetString(LOCAL_NOTIFICATION_KEY + day, "");

				if (string.IsNullOrWhiteSpace(notificationString))
				{
					continue;
				}

				var notification = DeserializeNotification(notificationString);

				if (notification != null)
				{
					ScheduleNotification(notification);
				}
			}
		}
	}
}
