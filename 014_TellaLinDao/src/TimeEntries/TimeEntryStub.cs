/*
 * Carries one time entry: owner, project, task and customer ids and names, logon and logoff times,
 * type, break, duration and colour values. Convenience properties present the same data other
 * ways: hours of the day, dates, TimeSpans, and per-type totals that are zero unless the type
 * matches. These are excluded from XML and SOAP serialization. Duration and day counting go
 * through TimeEntryHelper, and entries order by user, then logon time.
 */
using System;
using System.Xml.Serialization;

using PrilaVia.Model.PublicHolidays;
using PrilaVia.Utils;

using TellaLin.Dao.Core;
using TellaLin.Enums.TimeEntries;
using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace TellaLin.Dao.TimeEntries
{
  [Serializable]
  public class TimeEntryStub : AuditEntityStub, ITimeEntry
  {
    public TimeEntryStub(IOfficialHoliday holiday, int year)
    {
      // A holiday entry starts and ends on the holiday date of the given year, counts as a half or
      // whole day, and is marked virtual.
      LogonTime = LogoffTime = holiday.GetDate(year);
      Usage = TimeEntryType.PublicHoliday;
      Description = holiday.Name;
      DurationAsDay = holiday.IsHalfDay ? 0.5 : 1d;
      IsVirtual = true;
    }

    public TimeEntryStub()
    {
      // A new entry is a zero-length work-time entry with no break, unpaid and not virtual.
      LogonTime = TimeHelper.Now();
      LogoffTime = TimeHelper.Now();
      Usage = TimeEntryType.Worktime;
      Description = "";
      BreakTime100 = 0d;
      WorkTime100 = 0d;
      DurationAsDay = 0d;
      IsPaid = false;
      IsVirtual = false;
    }

    /// <summary>
    /// Read-only alias of Id, left out of XML and SOAP output.
    /// </summary>
    [XmlIgnore]
    [SoapIgnore]
    public Guid TimeEntryId
    {
      get
      {
        return Id;
      }
    }

    public Guid UserId { get; set; }

    public Guid ProjectId { get; set; }

    public Guid TaskId { get; set; }

    public string LogonName { get; set; }

    /// <summary>
    /// Appends the description after a comma when there is one, so "Alpha" and "Phase 2" give
    /// "Alpha, Phase 2"; otherwise it returns just the name.
    /// </summary>
    public string ProjectDisplayName => string.IsNullOrEmpty(ProjectDescription) ? ProjectName : string.Format("{0}, {1}", ProjectName, ProjectDescription);

    public string ProjectName { get; set; }

    public string ProjectDescription { get; set; }

    public string TaskName { get; set; }

    public string TaskNameId { get; set; }

    public string TaskDescription { get; set; }

    public string CustomerName { get; set; }

    public string CustomerRefNr { get; set; }

    public DateTime LogonTime { get; set; }

    public bool IsImportant { get; set; }

    public bool IsOnSite { get; set; }

    /// <summary>
    /// Hours since midnight as a decimal; the setter keeps the date and replaces the time, so 8.25
    /// gives 08:15 on the same day.
    /// </summary>
    [XmlIgnore]
    [SoapIgnore]
    public double LogonTime100
    {
      get
      {
        return LogonTime.TimeOfDay.TotalHoursRounded();
      }
      set
      {
        LogonTime = LogonTime.Date.AddHours(value);
      }
    }

    public DateTime LogoffTime { get; set; }

    [XmlIgnore]
    [SoapIgnore]
    public double LogoffTime100
    {
      get
      {
        return LogoffTime.TimeOfDay.TotalHoursRounded();
      }
      set
      {
        LogoffTime = LogoffTime.Date.AddHours(value);
      }
    }

    public string Description { get; set; }

    public Guid CustomerId { get; set; }

    public TimeEntryType Usage { get; set; }

    [XmlIgnore]
    [SoapIgnore]
    public bool IsWorkTime
    {
      get
      {
        return Usage == TimeEntryType.Worktime;
      }
      set
      {
        // Setting true switches Usage to work time, but setting false leaves Usage as it is, so
        // the type changes only when another flag is set true or Usage is set itself. The other Is
        // flags below behave the same.
        if (value)
        {
          Usage = TimeEntryType.Worktime;
        }
      }
    }

    [XmlIgnore]
    [SoapIgnore]
    public bool IsTakeOvertime
    {
      get
      {
        return Usage == TimeEntryType.TakenOvertime;
      }
      set
      {
        if (value)
        {
          Usage = TimeEntryType.TakenOvertime;
        }
      }
    }

    [XmlIgnore]
    [SoapIgnore]
    public bool IsSpecialLeave
    {
      get
      {
        return Usage == TimeEntryType.SpecialLeave;
      }
      set
      {
        if (value)
        {
          Usage = TimeEntryType.SpecialLeave;
        }
      }
    }

    [XmlIgnore]
    [SoapIgnore]
    public bool IsPublicHoliday
    {
      get
      {
        return Usage == TimeEntryType.PublicHoliday;
      }
      set
      {
        if (value)
        {
          Usage = TimeEntryType.PublicHoliday;
        }
      }
    }

    [XmlIgnore]
    [SoapIgnore]
    public bool IsSickness
    {
      get
      {
        return Usage == TimeEntryType.Sickness;
      }
      set
      {
        if (value)
        {
          Usage = TimeEntryType.Sickness;
        }
      }
    }

    [XmlIgnore]
    [SoapIgnore]
    public bool IsSicknessNotPaid
    {
      get
      {
        return Usage == TimeEntryType.SicknessNotPaid;
      }
      set
      {
        if (value)
        {
          Usage = TimeEntryType.SicknessNotPaid;
        }
      }
    }

    [XmlIgnore]
    [SoapIgnore]
    public bool IsLeave
    {
      get
      {
        return Usage == TimeEntryType.Leave;
      }
      set
      {
        if (value)
        {
          Usage = TimeEntryType.Leave;
        }
      }
    }

    [XmlIgnore]
    [SoapIgnore]
    public bool IsDrivingTime
    {
      get
      {
        return Usage == TimeEntryType.Driving;
      }
      set
      {
        if (value)
        {
          Usage = TimeEntryType.Driving;
        }
      }
    }

    /// <summary>
    /// Break length in decimal hours; BreakTime presents it as a DateTime, and its setter uses only
    /// the time of day of the value given.
    /// </summary>
    public double BreakTime100 { get; set; }

    [XmlIgnore]
    [SoapIgnore]
    public DateTime BreakTime
    {
      get
      {
        return BreakTime100.ToDateTime();
      }
      set
      {
        BreakTime100 = value.TimeOfDay.TotalHoursRounded();
      }
    }

    /// <summary>
    /// Reads return the date part only; writes pass the new date together with the current
    /// LogonTime to MergeDateTime, the same call SetLogonDate makes.
    /// </summary>
    [XmlIgnore]
    [SoapIgnore]
    public DateTime LogonDate
    {
      get
      {
        return LogonTime.Date;
      }
      set
      {
        LogonTime = value.MergeDateTime(LogonTime);
      }
    }

    [XmlIgnore]
    [SoapIgnore]
    public DateTime LogoffDate
    {
      get
      {
        return LogoffTime.Date;
      }
      set
      {
        LogoffTime = value.MergeDateTime(LogoffTime);
      }
    }

    /// <summary>
    /// Excluded from XML and SOAP serialization, so a copy read back that way holds zero until
    /// RecalcDuration or RecalcExactWorktime sets it again.
    /// </summary>
    [XmlIgnore]
    [SoapIgnore]
    public double Duration100 { get; set; }

    [XmlIgnore]
    [SoapIgnore]
    public TimeSpan DurationTimeSpan
    {
      get
      {
        // Recomputed on every read, so for an open entry it keeps growing with the clock.
        return TimeEntryHelper.DurationTimeSpan(this);
      }
    }

    public double DurationAsDay { get; set; }

    public double WorkTime100 { get; set; }

    /// <summary>
    /// These per-type values return the stored day count or hours only when Usage matches and zero
    /// otherwise, so summing one property over mixed entries totals just that type.
    /// </summary>
    [XmlIgnore]
    [SoapIgnore]
    public double LeaveAsDays
    {
      get
      {
        if (!IsLeave)
        {
          return 0d;
        }
        return DurationAsDay;
      }
    }

    [XmlIgnore]
    [SoapIgnore]
    public double Leave100
    {
      get
      {
        if (!IsLeave)
        {
          return 0d;
        }
        return Duration100;
      }
    }

    [XmlIgnore]
    [SoapIgnore]
    public TimeSpan Leave
    {
      get
      {
        return Leave100.ToTimeSpan();
      }
    }

    [XmlIgnore]
    [SoapIgnore]
    public double SickAsDays
    {
      get
      {
        if (!IsSickness)
        {
          return 0d;
        }
        return DurationAsDay;
      }
    }

    [XmlIgnore]
    [SoapIgnore]
    public double Sick100
    {
      get
      {
        if (!IsSickness)
        {
          return 0d;
        }
        return Duration100;
      }
    }

    [XmlIgnore]
    [SoapIgnore]
    public TimeSpan Sick
    {
      get
      {
        return Sick100.ToTimeSpan();
      }
    }

    [XmlIgnore]
    [SoapIgnore]
    public double SickNotPaidAsDays
    {
      get
      {
        if (!IsSicknessNotPaid)
        {
          return 0d;
        }
        return DurationAsDay;
      }
    }

    [XmlIgnore]
    [SoapIgnore]
    public double SickNotPaid100
    {
      get
      {
        if (!IsSicknessNotPaid)
        {
          return 0d;
        }
        return Duration100;
      }
    }

    [XmlIgnore]
    [SoapIgnore]
    public double DrivingTimeAsDays
    {
      get
      {
        if (!IsDrivingTime)
        {
          return 0d;
        }
        return DurationAsDay;
      }
    }

    [XmlIgnore]
    [SoapIgnore]
    public double DrivingTime100
    {
      get
      {
        if (!IsDrivingTime)
        {
          return 0d;
        }
        // Unlike the other per-type hours, driving time subtracts the break: 3.0 h with a 0.5 h
        // break gives 2.5.
        return Duration100 - BreakTime100;
      }
    }

    [XmlIgnore]
    [SoapIgnore]
    public TimeSpan DrivingTime
    {
      get
      {
        return DrivingTime100.ToTimeSpan();
      }
    }

    [XmlIgnore]
    [SoapIgnore]
    public double TakenOvertimeAsDays
    {
      get
      {
        if (!IsTakeOvertime)
        {
          return 0;
        }
        return DurationAsDay;
      }
    }

    [XmlIgnore]
    [SoapIgnore]
    public double TakenOvertime100
    {
      get
      {
        if (!IsTakeOvertime)
        {
          return 0;
        }
        return Duration100;
      }
    }

    [XmlIgnore]
    [SoapIgnore]
    public TimeSpan TakenOvertime
    {
      get
      {
        return TakenOvertime100.ToTimeSpan();
      }
    }

    /// <summary>
    /// Built from the stored WorkTime100, not from logon and logoff, so it reflects the last
    /// recalculation.
    /// </summary>
    [XmlIgnore]
    [SoapIgnore]
    public TimeSpan Worktime
    {
      get
      {
        return WorkTime100.ToTimeSpan().Round(1);
      }
    }

    public bool IsPaid { get; set; }

    [XmlIgnore]
    [SoapIgnore]
    public int Days
    {
      get
      {
        // Series mode is off, so an entry ending exactly at midnight does not count its logoff
        // day.
        return TimeEntryHelper.CalculateDays(this, false);
      }
    }

    public bool IsVirtual { get; set; }

    public long TextColor { get; set; }

    public long BackgroundColor { get; set; }

    public ICoreUser CreatedByUser { get; set; }

    public ICoreUser LastUpdateByUser { get; set; }

    public void SetLogonDate(DateTime logonDate)
    {
      LogonTime = logonDate.MergeDateTime(LogonTime);
    }

    public void SetLogoffDate(DateTime logoffDate)
    {
      LogoffTime = logoffDate.MergeDateTime(LogoffTime);
    }

    public int CompareTo(ITimeEntry other)
    {
      // Orders by user first and then by logon time, so a sorted list groups each user's entries
      // in time order.
      var result = UserId.CompareTo(other.UserId);
      if (result != 0)
      {
        return result;
      }

      return LogonTime.CompareTo(other.LogonTime);
    }
  }
}
