/*
 * Extension and static helpers that compute durations, work time and day counts from an entry's
 * logon and logoff times. They also convert hour values to and from display text in 60-minute or
 * decimal notation, classify the logging state of an active entry, and map entry types to short
 * codes.
 */
using System;
using System.Threading;

using PrilaVia.Utils;

using TellaLin.Enums.Settings;
using TellaLin.Enums.TimeEntries;

namespace TellaLin.Dao.TimeEntries
{
  public static class TimeEntryHelper
  {
    public static void RecalcExactWorktime(this ITimeEntry entry)
    {
      if (entry.Usage == TimeEntryType.Worktime)
      {
        // Only work-time entries change: Duration100 gets the exact hours, and work time is
        // duration minus break, floored at zero, so 8.5 h with a 0.5 h break gives 8.0.
        entry.Duration100 = DurationTimeSpan(entry).TotalHours;
        entry.WorkTime100 = Math.Max(0d, entry.Duration100 - entry.BreakTime100);
      }
    }

    public static void RecalcDuration(this ITimeEntry entry)
    {
      entry.Duration100 = DurationTimeSpan(entry).TotalHoursRounded();
    }

    public static TimeSpan DurationTimeSpan(ITimeEntryEssentials entry)
    {
      TimeSpan result;
      // A logoff of DateTime.MinValue marks an entry as still open, so its duration runs up to the
      // current time; a negative span is clamped to zero.
      if (entry.LogoffTime.Equals(DateTime.MinValue))
      {
        result = TimeHelper.Now() - entry.LogonTime;
      }
      else
      {
        result = entry.LogoffTime - entry.LogonTime;
      }

      if (result.Ticks < 0L)
      {
        result = new TimeSpan();
      }

      return result;
    }

    public static int CalculateDays(ITimeEntryEssentials entry, bool isSeries)
    {
      // Counts the calendar days touched, minus one when logoff is exactly midnight outside a
      // series: logon 1 March 09:00 and logoff 3 March 00:00 gives 3 - 1 = 2, while logoff 3 March
      // 17:00 gives 3.
      var num = (entry.LogoffTime.Date - entry.LogonTime.Date).Days + 1;
      if (entry.LogoffTime.Hour == 0 && entry.LogoffTime.Minute == 0 && entry.LogoffTime.Second == 0 && !isSeries)
      {
        num--;
      }

      return num;
    }

    public static string ToString(double time, ViewingSystem viewingSystem, string appendix = "h", bool showEmptyTimes = false)
    {
      var result = " ";
      // Zero returns a single space unless showEmptyTimes is set. Otherwise a span of 1 h 30 min
      // prints as "1:30" in 60-minute notation, decimal notation prints two places, and the
      // appendix follows after a space.
      if (time == 0d && !showEmptyTimes)
      {
        return result;
      }

      switch (viewingSystem)
      {
        case ViewingSystem.System60:
          {
            var timeSpan = time.ToTimeSpan();
            result = (int)timeSpan.TotalHours + ":" + Math.Abs(timeSpan.Minutes).ToString("00");

            break;
          }

        case ViewingSystem.System100:
          result = time.ToString("0.00");
          break;
      }

      if (!string.IsNullOrEmpty(appendix))
      {
        result += " " + appendix;
      }

      return result;
    }

    public static double ToValue(string time, ViewingSystem viewingSystem)
    {
      if (time.IsNullOrEmpty())
      {
        return 0d;
      }

      // Only the text before the first space is parsed, so "7:30 h" becomes "7:30", which yields
      // 7.5 hours. More than one colon gives zero, and any parse error is swallowed so the result
      // stays zero.
      if (time.Contains(" "))
      {
        time = time.Split(' ')[0];
      }

      var result = 0d;

      try
      {
        switch (viewingSystem)
        {
          case ViewingSystem.System60:
            {
              var parts = time.Split(':');

              result = (parts.Length == 2 ? new TimeSpan(int.Parse(parts[0]), int.Parse(parts[1]), 0) : (parts.Length == 1 ? new TimeSpan(int.Parse(parts[0]), 0, 0) : TimeSpan.Zero)).TotalHours;
              break;
            }

          case ViewingSystem.System100:
            result = double.Parse(time, Thread.CurrentThread.CurrentUICulture);
            break;
        }
      }
      catch (Exception)
      {
      }

      return result;
    }

    public static TimeEntryLoggingState GetTimeEntryLoggingState(this IActiveTimeEntry activeEntry)
    {
      // A break start later than the break end means a break is running.
      return (activeEntry == null) ? TimeEntryLoggingState.NoActiveEntry : (activeEntry.BreakStartTime.Ticks > activeEntry.BreakEndTime.Ticks ? TimeEntryLoggingState.BreakTimeLogging : TimeEntryLoggingState.WorkTimeLogging);
    }

    public static string ToTimeEntryUsage(this TimeEntryType type)
    {
      // Each type maps to a one-letter code; work time, and any type not listed such as public
      // holidays, give an empty string.
      var result = "";
      switch (type)
      {
        case TimeEntryType.Worktime:
          result = "";
          break;
        case TimeEntryType.Driving:
          result = "F";
          break;
        case TimeEntryType.Leave:
          result = "U";
          break;
        case TimeEntryType.Sickness:
          result = "K";
          break;
        case TimeEntryType.SicknessNotPaid:
          result = "S";
          break;
        case TimeEntryType.SpecialLeave:
          result = "B";
          break;
        case TimeEntryType.TakenOvertime:
          result = "O";
          break;
      }

      return result;
    }
  }
}
