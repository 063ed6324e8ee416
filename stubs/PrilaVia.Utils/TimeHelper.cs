// Stands in for the maker's PrilaVia.Utils library (not available here): TimeHelper, written from
// the tree's callers. Times in "hours" are decimal hours (1.5 = 1:30), as the *100 fields store them.
using System;

namespace PrilaVia.Utils
{
    public static class TimeHelper
    {
        /// <summary>
        /// The clock every caller asks; replaceable, e.g. by tests.
        /// </summary>
        public static Func<DateTime> Now { get; set; } = () => DateTime.Now;

        public static DateTime Today
        {
            get { return Now().Date; }
        }

        /// <summary>
        /// The date part of date with the time of day of time.
        /// </summary>
        public static DateTime MergeDateTime(this DateTime date, DateTime time)
        {
            return date.Date.Add(time.TimeOfDay);
        }

        /// <summary>
        /// Decimal hours as a span, to the whole second.
        /// </summary>
        public static TimeSpan ToTimeSpan(this double hours)
        {
            return TimeSpan.FromSeconds(Math.Round(hours * 3600d));
        }

        /// <summary>
        /// Decimal hours as a time of day on DateTime.MinValue's date, e.g. for "HH:mm:ss".
        /// </summary>
        public static DateTime ToDateTime(this double hours)
        {
            return DateTime.MinValue.Add(hours.ToTimeSpan());
        }

        /// <summary>
        /// Total hours rounded to two decimals.
        /// </summary>
        public static double TotalHoursRounded(this TimeSpan span)
        {
            return Math.Round(span.TotalHours, 2);
        }

        /// <summary>
        /// Rounds to the nearest multiple of the given minutes; below one minute it is unchanged.
        /// </summary>
        public static DateTime Round(this DateTime date, int minutes)
        {
            if (minutes <= 0)
            {
                return date;
            }

            return new DateTime(RoundTicks(date.Ticks, minutes), date.Kind);
        }

        /// <summary>
        /// Rounds to the nearest multiple of the given minutes; below one minute it is unchanged.
        /// </summary>
        public static TimeSpan Round(this TimeSpan span, int minutes)
        {
            if (minutes <= 0)
            {
                return span;
            }

            return new TimeSpan(RoundTicks(span.Ticks, minutes));
        }

        /// <summary>
        /// True when the last update lies within the given seconds of the creation.
        /// </summary>
        public static bool EqualsCreated(DateTime lastUpdate, DateTime created, int toleranceSeconds)
        {
            return Math.Abs((lastUpdate - created).TotalSeconds) <= toleranceSeconds;
        }

        public static DateTime FirstDateInMonth(DateTime date)
        {
            return new DateTime(date.Year, date.Month, 1);
        }

        /// <summary>
        /// The first given weekday on or after date.
        /// </summary>
        public static DateTime NextWeekday(DayOfWeek day, DateTime date)
        {
            return date.AddDays(((int)day - (int)date.DayOfWeek + 7) % 7);
        }

        /// <summary>
        /// The last given weekday on or before date.
        /// </summary>
        public static DateTime PreviousWeekday(DayOfWeek day, DateTime date)
        {
            return date.AddDays(-(((int)date.DayOfWeek - (int)day + 7) % 7));
        }

        private static long RoundTicks(long ticks, int minutes)
        {
            long unit = TimeSpan.TicksPerMinute * minutes;
            long rest = ticks % unit;
            if (rest < 0)
            {
                rest += unit;
            }

            return rest * 2 >= unit ? ticks - rest + unit : ticks - rest;
        }
    }
}
