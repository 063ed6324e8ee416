/*
 * Builds a display row for a time entry from either a finished entry DTO or the currently running
 * one. It copies the fields, turns packed colors into brushes and sets the visibilities. A running
 * entry has no logoff time, so DateTime.MinValue is stored in its place. Its working time is then
 * derived through ActiveLogoffTime from the current time truncated to the minute.
 * UpdateWorkingTime can be called again later to refresh that figure. The constructor rejects any
 * other DTO type.
 */
using System;
using System.Windows;
using System.Windows.Media;
using TellaLin.Core.Services.Core.Dto;
using TellaLin.Core.Services.TimeEntryLoggingService.Dto;
using TellaLin.Core.Services.TimeEntryService.Dto;
using TellaLin.Wpf.Extensions.CheckedList;
using PrilaVia.Utils;

namespace TellaLin.Wpf.Common.UI.Entities {
  public class TimeEntry : CheckableListItem<AuditEntityDto> {

    /// <summary>
    /// The two DTO types are tested in turn; an entry that is neither one throws ArgumentException.
    /// </summary>
    public TimeEntry(AuditEntityDto entry) : base(entry) {
      var timeEntry = entry as TimeEntryDto;
      if (timeEntry != null) {
        InitializeWithTimeEntryDto(timeEntry);
      } else {
        var activeEntry = entry as ActiveTimeEntryDto;
        if (activeEntry != null) {
          InitializeWithActiveTimeEntryDto(activeEntry);
        } else {
          throw new ArgumentException("Unexpected entry type", "entry");
        }
      }
    }

    private void InitializeWithTimeEntryDto(TimeEntryDto entry) {
      LogonTitleVisibility = Visibility.Collapsed;
      ContentVisibility = Visibility.Visible;
      LogonTime = entry.LogonTime;
      LogoffTime = entry.LogoffTime;
      ProjectName = entry.ProjectName;
      ProjectId = entry.ProjectId;
      TaskName = entry.TaskName;
      Description = entry.Description;
      TaskId = entry.TaskId;
      WorkingTime = entry.WorkTime;
      BreakTime = entry.BreakTime;
      // The break time row is shown only for a positive break.
      BreakTimeVisibility = BreakTime > 0 ? Visibility.Visible : Visibility.Collapsed;
      Id = entry.Id;
      // The color is read as 0xRRGGBB from the low 24 bits: 0x3366CC gives red 0x33, green 0x66
      // and blue 0xCC. Higher bits are masked away, and FromRgb yields an opaque color.
      Background = new SolidColorBrush(Color.FromRgb(
                 (byte) ((entry.BackgroundColor & 0xff0000) >> 16),
                 (byte) ((entry.BackgroundColor & 0x00ff00) >> 8),
                 (byte) (entry.BackgroundColor & 0x0000ff)));
      TextBrush = new SolidColorBrush(Color.FromRgb(
                 (byte)((entry.TextColor & 0xff0000) >> 16),
                 (byte)((entry.TextColor & 0x00ff00) >> 8),
                 (byte)(entry.TextColor & 0x0000ff)));
    }

    private void InitializeWithActiveTimeEntryDto(ActiveTimeEntryDto entry) {
      LogonTitleVisibility = Visibility.Collapsed;
      ContentVisibility = Visibility.Visible;
      LogonTime = entry.LogonTime;
      // MinValue marks the entry as still open, and ActiveLogoffTime tests for exactly this value.
      LogoffTime = DateTime.MinValue;
      ProjectName = entry.ProjectName;
      ProjectId = entry.ProjectId;
      TaskName = entry.TaskName;
      Description = entry.Description;
      TaskId = entry.TaskId;
      BreakTime = entry.BreakTime;
      BreakTimeVisibility = BreakTime > 0 ? Visibility.Visible : Visibility.Collapsed;
      Id = entry.Id;
      Background = new SolidColorBrush(Color.FromRgb(
                 (byte)((entry.BackgroundColor & 0xff0000) >> 16),
                 (byte)((entry.BackgroundColor & 0x00ff00) >> 8),
                 (byte)(entry.BackgroundColor & 0x0000ff)));
      TextBrush = new SolidColorBrush(Color.FromRgb(
                 (byte)((entry.TextColor & 0xff0000) >> 16),
                 (byte)((entry.TextColor & 0x00ff00) >> 8),
                 (byte)(entry.TextColor & 0x0000ff)));
      // Runs last because it reads LogonTime, LogoffTime and BreakTime, all of which are assigned
      // above.
      UpdateWorkingTime();
    }

    public Guid Id { get; set; }

    public DateTime LogonTime { get; set; }

    public DateTime LogoffTime { get; set; }

    public double BreakTime { get; set; }

    public Visibility LogonTitleVisibility { get; set; }

    public Visibility ContentVisibility { get; set; }

    public Visibility BreakTimeVisibility { get; set; }

    public string ProjectName { get; set; }

    public string TaskName { get; set; }

    public string Description { get; set; }

    public double WorkingTime { get; set; }

    public Guid TaskId { get; set; }

    public Guid ProjectId { get; set; }

    public Brush Background { get; set; }

    public Brush TextBrush { get; set; }

    /// <summary>
    /// Hides the tip whenever the content is collapsed; otherwise uses the base value.
    /// </summary>
    public override Visibility TipVisibility {
      get { return ContentVisibility == Visibility.Collapsed ? Visibility.Collapsed : base.TipVisibility; }
    }

    /// <summary>
    /// For an open entry, returns the current time with seconds dropped, but never a time earlier
    /// than LogonTime, so the span stays non-negative. Example: logon 09:10 and now 09:45:30 give
    /// 09:45.
    /// </summary>
    public DateTime ActiveLogoffTime {
      get {
        if (LogoffTime == DateTime.MinValue) {
          var now = TimeHelper.Now();
          var tempLogoffTime = new DateTime(now.Year, now.Month, now.Day, now.Hour, now.Minute, 0);

          return tempLogoffTime < LogonTime ? LogonTime : tempLogoffTime;
        } 
        
        return LogoffTime;
      }
    }

    /// <summary>
    /// The span from logon to effective logoff is converted by TotalHoursRounded, then break hours
    /// are subtracted. Example: 09:00 to 12:30 is 3.5 hours before that rounding, less a 0.5 break.
    /// </summary>
    public void UpdateWorkingTime() {
      WorkingTime = (ActiveLogoffTime - LogonTime).TotalHoursRounded() - BreakTime;
    }
  }
}
