// Android platform stand-in: java.util.Calendar as the game uses it (now, add a field, time in milliseconds).
using System;

namespace Java.Util
{
    public enum CalendarField
    {
        Year = 1, Month = 2, DayOfMonth = 5, HourOfDay = 11, Minute = 12, Second = 13, Millisecond = 14,
    }

    public partial class Calendar : Java.Lang.Object
    {
        /// <summary>
        /// Add keeps the offset taken here, so across a daylight-saving change the fields can be an
        /// hour off from Java's Calendar, which re-applies the zone.
        /// </summary>
        private DateTimeOffset time = DateTimeOffset.Now;

        public static Calendar Instance => new Calendar();

        public long TimeInMillis
        {
            get => time.ToUnixTimeMilliseconds();
            set => time = DateTimeOffset.FromUnixTimeMilliseconds(value).ToLocalTime();
        }

        public void Add(CalendarField field, int amount)
        {
            switch (field)
            {
                case CalendarField.Year: time = time.AddYears(amount); break;
                case CalendarField.Month: time = time.AddMonths(amount); break;
                case CalendarField.DayOfMonth: time = time.AddDays(amount); break;
                case CalendarField.HourOfDay: time = time.AddHours(amount); break;
                case CalendarField.Minute: time = time.AddMinutes(amount); break;
                case CalendarField.Second: time = time.AddSeconds(amount); break;
                case CalendarField.Millisecond: time = time.AddMilliseconds(amount); break;
                default: throw new ArgumentException("Calendar field " + field);
            }
        }

        public int Get(CalendarField field)
        {
            switch (field)
            {
                case CalendarField.Year: return time.Year;
                case CalendarField.Month: return time.Month - 1;
                case CalendarField.DayOfMonth: return time.Day;
                case CalendarField.HourOfDay: return time.Hour;
                case CalendarField.Minute: return time.Minute;
                case CalendarField.Second: return time.Second;
                case CalendarField.Millisecond: return time.Millisecond;
                default: throw new ArgumentException("Calendar field " + field);
            }
        }
    }
}
