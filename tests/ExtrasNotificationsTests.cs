/*
 * Takes one game through notification scheduling, delivery and rescheduling after a boot, against
 * the device's alarm list and the game's stored keys. A fresh folder starts with nothing stored,
 * so every count follows from this test alone.
 */
using System;
using System.Linq;
using Android.App;
using Android.Content;
using Xunit;

namespace CubeXNA.Tests
{
    public class ExtrasNotificationsTests
    {
        // A new game asks for the permission and schedules the next-day, weekly and day-3/day-30 notifications; the
        // next day's alarm, while the game is not visible, posts its notification and marks it delivered; after a
        // boot the ones still stored are scheduled again.
        [Fact]
        public void NewGameSchedulesNotificationsThatAlarmsPostAndABootReschedules()
        {
            using (var app = ExtrasApp.Start(ExtrasApp.NewFolder()))
            {
                // Starting a shuffled 2x2x2 game leads to the permission prompt.
                app.Do(() => app.Game.OnNewGame(null, null));
                app.AnswerItem("Cubes");
                app.AnswerItem("2x2x2");
                app.Answer("Shuffle");
                app.Wait(() => Device.Top.Text().StartsWith("[permission]"));
                app.Answer("allow");
                // Alarms are set after the permission answer, at a time the test doesn't control,
                // so it waits for them.
                app.Wait(() => Device.Alarms.Count > 0);
                // The stored list has four entries, matching the four alarms asserted next.
                Assert.Equal("1000,70000,3,30,", Helper.StorageGetString("notification_days", null));
                Assert.Contains("Your puzzle is waiting", Helper.StorageGetString("local_notification_3", ""));
                Assert.Equal(4, Device.Alarms.Count);

                int from = app.ShownCount;
                app.Do(() =>
                {
                    // The alarm posts only while the game is not visible; the flag is changed on
                    // the game's thread so the alarm handler sees it.
                    Activity1.activityVisible = false;
                    // A day and a half ahead is past the next-day alarm, the only one the
                    // following lines expect to fire.
                    Device.FireDueAlarms(DateTime.Now.AddDays(1.5));
                });
                app.WaitShown("[notification] Your puzzle is waiting: Come back and solve a cube today.", from);
                app.Wait(() => Helper.StorageGetBool("notification_1000_delivered", false));
                // Delivery removes that notification's stored text.
                Assert.False(Helper.StorageHasKey("local_notification_1000"));

                app.Do(() =>
                {
                    // Cancelling every alarm first means the count after the boot comes only from
                    // rescheduling.
                    var alarms = (AlarmManager)Application.Context.GetSystemService("alarm");
                    foreach (Alarm alarm in Device.Alarms)
                        alarms.Cancel(alarm.Operation);
                    Application.Context.SendBroadcast(new Intent(Application.Context, typeof(AlarmReceiver)).SetAction(Intent.ActionBootCompleted));
                });
                // Three come back: the four scheduled, less the one delivered.
                app.Wait(() => Device.Alarms.Count == 3);
                // Made visible again before the game is disposed.
                Activity1.activityVisible = true;
            }
        }
    }
}
