/*
 * Converts time entries to and from lists of cell strings, one cell per time sheet grid column,
 * for an intermediate export file. ExportToLine walks the requested columns in order and formats
 * each one from the entry, using localized strings from Reader for days and yes/no values and
 * TimeEntryHelper for durations. ImportFromLine pairs header columns with value cells by position
 * and fills a TimeEntryStub, which stays virtual unless a date, a start and an end were all
 * parsed. Several export columns, such as Day, Task, Worktime and the audit columns, have no
 * import case, so a round trip does not restore every field. InitBinding must run before the
 * interface can be resolved from the IoC kernel.
 */
namespace TellaLin.Business.Client
{
  using System;
  using System.Collections.Generic;
  using System.Globalization;
  using System.Linq;

  using PrilaVia.Utils;
  using PrilaVia.Utils.IoC;
  using PrilaVia.Utils.Localization;
  using PrilaVia.Utils.Registry;

  using TellaLin.ClientInterfaces.ExportService;
  using TellaLin.Dao.Core;
  using TellaLin.Dao.TimeEntries;
  using TellaLin.Enums.Settings;
  using TellaLin.Module.Infrastructure.DatabaseProvider;
  using TellaLin.UIDataModel.Grids;

  /// <summary>
  /// Implementation of <see cref="ITimeEntryExportService"/>
  /// </summary>
  public class TimeEntryExportService : BaseExportImportService<TimeSheetColumn, ITimeEntry>, ITimeEntryExportService
  {
    /// <summary>
    /// Means that binding had been done
    /// </summary>
    private static bool isInitialized;

    /// <summary>
    /// Initializes <see cref="TimeEntryExportService"/> as singleton to be used by dependency injection
    /// </summary>
    public static void InitBinding()
    {
      // The static flag makes repeated calls harmless, so a second binding for the same interface
      // is not added to the kernel.
      if (isInitialized)
      {
        return;
      }

      // Singleton scope means every resolution of the interface returns the same instance.
      IoC.Kernel.Bind<ITimeEntryExportService>()
          .To(typeof(TimeEntryExportService)).InSingletonScope();

      isInitialized = true;
    }

    /// <summary>
    /// Exports passed in columns to a line ready to be stored in an intermediate file
    /// </summary>
    /// <param name="timeEntryColumns">
    /// Columns exporting to line
    /// </param>
    /// <param name="timeEntry">
    /// The time entry.
    /// </param>
    /// <param name="viewingSystem">
    /// To be used viewing system
    /// </param>
    /// <returns>
    /// List of string representatives of each <paramref name="timeEntryColumns"/>.
    /// </returns>
    /// <exception cref="ArgumentNullException">
    /// Thrown when “<paramref name="timeEntryColumns"/>” is <see langword="null"/>.
    /// Thrown when “<paramref name="timeEntry"/>” is <see langword="null"/>.
    /// </exception>
    public override List<string> ExportToLine(
      IEnumerable<TimeSheetColumn> timeEntryColumns, ITimeEntry timeEntry, ViewingSystem viewingSystem)
    {
      #region parameter check

      if (timeEntryColumns == null)
      {
        throw new ArgumentNullException("timeEntryColumns");
      }

      if (timeEntry == null)
      {
        throw new ArgumentNullException("timeEntry");
      }

      #endregion

      // A column value that no case matches adds nothing, so the result can be shorter than the
      // column list and later cells shift left.
      List<string> result = new List<string>();

      foreach (TimeSheetColumn column in timeEntryColumns)
      {
        // Declared outside the switch so the Worktime case can assign it without a case-local
        // declaration.
        IActiveTimeEntry activeTimeEntry;

        switch (column)
        {
          case TimeSheetColumn.Date:
            // ToShortDateString formats with the current culture, so the file's date format
            // depends on the exporting machine.
            result.Add(timeEntry.LogonTime.Date.ToShortDateString());
            break;

          case TimeSheetColumn.Day:
            // The DayOfWeek value itself is the lookup key, so the day name comes out localized,
            // not as the enum name.
            result.Add(Reader.GetRegisteredString(this, timeEntry.LogonTime.Date.DayOfWeek));
            break;

          case TimeSheetColumn.Paid:
            result.Add(
              timeEntry.IsPaid
                 ? Reader.GetRegisteredString(this, TimeSheetResources.Yes)
                 : Reader.GetRegisteredString(this, TimeSheetResources.No));
            break;

          case TimeSheetColumn.Task:
            result.Add(timeEntry.TaskName);
            break;

          case TimeSheetColumn.TaskId:
            result.Add(timeEntry.TaskNameId);
            break;

          case TimeSheetColumn.TaskDescription:
            result.Add(timeEntry.TaskDescription);
            break;

          case TimeSheetColumn.Description:
            result.Add(timeEntry.Description);
            break;

          case TimeSheetColumn.ProjectDisplayName:
            result.Add(timeEntry.ProjectName);
            break;

          case TimeSheetColumn.ProjectDescription:
            result.Add(timeEntry.ProjectDescription);
            break;

          // Project and ProjectDisplayName both write ProjectName, so selecting both gives two
          // identical cells.
          case TimeSheetColumn.Project:
            result.Add(timeEntry.ProjectName);
            break;

          // Usages ordered at or after Leave carry no clock times, so a single space keeps
          // the cell present but blank.
          case TimeSheetColumn.Start:
            result.Add(timeEntry.Usage < Enums.TimeEntries.TimeEntryType.Leave ? timeEntry.LogonTime.ToShortTimeString() : " ");
            break;

          case TimeSheetColumn.End:
            // This follows the same Usage rule as Start; an entry whose logoff TypeHelper reports
            // as empty shows "---" instead of a time.
            if (timeEntry.Usage < Enums.TimeEntries.TimeEntryType.Leave)
            {
              result.Add(
                TypeHelper.IsEmpty(timeEntry.LogoffTime) ? "---" : timeEntry.LogoffTime.ToShortTimeString());
            }
            else
            {
              result.Add(" ");
            }

            break;

          case TimeSheetColumn.Worktime:
            // An active entry reports CurrentWorktime100, a live value, rather than the stored
            // WorkTime100; every other entry uses the stored field.
            activeTimeEntry = timeEntry as IActiveTimeEntry;
            if (activeTimeEntry == null)
            {
              result.Add(
                TimeEntryHelper.ToString(
                  timeEntry.WorkTime100, viewingSystem, "h", false));
            }
            else
            {
              result.Add(
                TimeEntryHelper.ToString(
                  activeTimeEntry.CurrentWorktime100, viewingSystem, "h", false));
            }

            break;

          case TimeSheetColumn.Break:
            // All duration columns go through the same TimeEntryHelper.ToString call with the
            // caller's viewingSystem, so they share one number format.
            result.Add(
              TimeEntryHelper.ToString(
                timeEntry.BreakTime100, viewingSystem, "h", false));

            break;

          case TimeSheetColumn.Leave:
            result.Add(
              TimeEntryHelper.ToString(timeEntry.Leave100, viewingSystem, "h", false));
            break;

          case TimeSheetColumn.Overtime:
            result.Add(
              TimeEntryHelper.ToString(
                timeEntry.TakenOvertime100, viewingSystem, "h", false));
            break;

          case TimeSheetColumn.Sick:
            result.Add(
              TimeEntryHelper.ToString(timeEntry.Sick100, viewingSystem, "h", false));
            break;

          case TimeSheetColumn.Journey:
            result.Add(
              TimeEntryHelper.ToString(
                timeEntry.DrivingTime100, viewingSystem, "h", false));
            break;

          case TimeSheetColumn.CustomerName:
            result.Add(timeEntry.CustomerName);
            break;

          case TimeSheetColumn.CustomerRefNr:
            result.Add(timeEntry.CustomerRefNr);
            break;

          case TimeSheetColumn.IsImportant:
            result.Add(
              timeEntry.IsImportant
                ? Reader.GetRegisteredString(this, TimeSheetResources.Yes)
                : Reader.GetRegisteredString(this, TimeSheetResources.No));
            break;

          case TimeSheetColumn.IsOnSite:
            result.Add(
              timeEntry.IsOnSite
                ? Reader.GetRegisteredString(this, TimeSheetResources.Yes)
                : Reader.GetRegisteredString(this, TimeSheetResources.No));
            break;

          case TimeSheetColumn.Created:
            // The four audit columns write a single space for active entries; a Created of
            // DateTime.MinValue becomes an empty string instead of a formatted minimum date.
            if (!(timeEntry is IActiveTimeEntry))
            {
              result.Add(
                timeEntry.Created == DateTime.MinValue
                  ? string.Empty
                  : timeEntry.Created.ToString(CultureInfo.CurrentUICulture));
            }
            else
            {
              result.Add(" ");
            }

            break;

          case TimeSheetColumn.CreatedBy:
            if (!(timeEntry is IActiveTimeEntry))
            {
              ICoreUser user = timeEntry.CreatedByUser;
              // A null user gives an empty cell; otherwise UserName is preferred and LogonName is
              // the fallback when UserName is null or empty.
              result.Add((user != null) ? !string.IsNullOrEmpty(user.UserName) ? user.UserName : user.LogonName : string.Empty);
            }
            else
            {
              result.Add(" ");
            }

            break;

          case TimeSheetColumn.LastUpdate:
            if (!(timeEntry is IActiveTimeEntry))
            {
              // When TimeHelper.EqualsCreated, called with argument 5, treats LastUpdate as
              // matching Created, the cell is left empty, so an entry that was never changed shows
              // no update time.
              result.Add(
                TimeHelper.EqualsCreated(timeEntry.LastUpdate, timeEntry.Created, 5)
                  ? string.Empty
                  : timeEntry.LastUpdate.ToString(CultureInfo.CurrentUICulture));
            }
            else
            {
              result.Add(" ");
            }

            break;

          case TimeSheetColumn.LastUpdateBy:
            if (!(timeEntry is IActiveTimeEntry))
            {
              ICoreUser user = timeEntry.LastUpdateByUser;
              // The same EqualsCreated test gates the user name, so LastUpdate and LastUpdateBy
              // are blank together.
              if (user != null
                  && !TimeHelper.EqualsCreated(timeEntry.LastUpdate, timeEntry.Created, 5))
              {
                result.Add(!string.IsNullOrEmpty(user.UserName) ? user.UserName : user.LogonName);
              }
              else
              {
                result.Add(string.Empty);
              }
            }
            else
            {
              result.Add(" ");
            }

            break;
        }
      }

      return result;
    }

    /// <summary>
    /// Imports from passed in columns to <see cref="ITimeEntry"/>
    /// </summary>
    /// <param name="headerColumns">
    /// Header columns which can represent a importable column
    /// </param>
    /// <param name="valueColumns">
    /// Values of the columns read from file
    /// </param>
    /// <returns>
    /// <see cref="ITimeEntry"/> filled from the columns; it stays virtual unless date, logon and logoff are defined.
    /// </returns>
    /// <exception cref="ArgumentNullException">
    /// Thrown when “<paramref name="headerColumns"/>” is <see langword="null"/>.
    /// Thrown when “<paramref name="valueColumns"/>” is <see langword="null"/>.
    /// </exception>
    public override ITimeEntry ImportFromLine(
      IEnumerable<TimeSheetColumn> headerColumns, IEnumerable<string> valueColumns)
    {
      #region parameter check

      if (headerColumns == null)
      {
        throw new ArgumentNullException("headerColumns");
      }

      if (valueColumns == null)
      {
        throw new ArgumentNullException("valueColumns");
      }

      #endregion

      // Both inputs are materialized as arrays so that index n pairs the nth header with the nth
      // value.
      TimeSheetColumn[] headers = headerColumns.ToArray();
      string[] importLine = valueColumns.ToArray();

      // Cells beyond the shorter array are ignored; for example 5 headers and 3 values import only
      // the first 3 columns.
      int minColumns = Math.Min(headers.Length, importLine.Length);
      // The stub starts virtual; the flag is recomputed from the three defined flags after the
      // loop.
      var returnValue = new TimeEntryStub { IsVirtual = true };

      bool logonDefined = false;
      bool logoffDefined = false;
      bool dateDefined = false;

      for (int n = 0; n < minColumns; n++)
      {
        // Empty or whitespace cells leave the stub's default value, and they also leave the
        // matching defined flag false.
        if (string.IsNullOrWhiteSpace(importLine[n]))
        {
          continue;
        }

        string value = importLine[n];
        // Headers with no case here, such as Day, Task, Project, Worktime and the audit columns,
        // are read but discarded.
        switch (headers[n])
        {
          case TimeSheetColumn.Date:
            DateTime date;
            // Parsing tries the current culture first and the invariant culture second; Date is
            // the only column that throws when both attempts fail.
            if (DateTime.TryParse(value, out date))
            {
              // The date goes to both logon and logoff, so Start and End land on the same day
              // unless the midnight rule below moves the end.
              returnValue.SetLogonDate(date);
              returnValue.SetLogoffDate(date);
              dateDefined = true;
              continue;
            }

            if (DateTime.TryParse(value, CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
            {
              returnValue.SetLogonDate(date);
              returnValue.SetLogoffDate(date);
              dateDefined = true;
              continue;
            }

            throw new FormatException("Format Exception: " + value);
          case TimeSheetColumn.Paid:
            // Paid is true only when the upper-cased cell is contained in TrueStrings; any other
            // text sets false rather than being skipped.
            returnValue.IsPaid = TrueStrings.Contains(value.ToUpperInvariant());
            continue;
          case TimeSheetColumn.Description:
            returnValue.Description = value;
            continue;
          case TimeSheetColumn.ProjectDisplayName:
            returnValue.ProjectName = value;
            continue;
          case TimeSheetColumn.ProjectDescription:
            returnValue.ProjectDescription = value;
            continue;
          case TimeSheetColumn.TaskId:
            returnValue.TaskNameId = value;
            continue;
          case TimeSheetColumn.TaskDescription:
            returnValue.TaskDescription = value;
            continue;
          case TimeSheetColumn.Start:
            DateTime logon;
            if (DateTime.TryParse(value, out logon))
            {
              // MergeDateTime combines the parsed value with the stub's current LogonTime; a start
              // that neither culture can parse is skipped silently.
              returnValue.LogonTime = returnValue.LogonTime.MergeDateTime(logon);
              logonDefined = true;
            }
            else if (DateTime.TryParse(value, CultureInfo.InvariantCulture, DateTimeStyles.None, out logon))
            {
              returnValue.LogonTime = returnValue.LogonTime.MergeDateTime(logon);
              logonDefined = true;
            }

            continue;
          case TimeSheetColumn.End:
            DateTime logoff;
            if (DateTime.TryParse(value, out logoff))
            {
              returnValue.LogoffTime = returnValue.LogoffTime.MergeDateTime(logoff);
              logoffDefined = true;
            }
            else if (DateTime.TryParse(value, CultureInfo.InvariantCulture, DateTimeStyles.None, out logoff))
            {
              returnValue.LogoffTime = returnValue.LogoffTime.MergeDateTime(logoff);
              logoffDefined = true;
            }
            else
            {
              // An unparsable end skips the midnight check as well, so LogoffDate is left
              // untouched.
              continue;
            }

            // An end of exactly midnight, such as a shift from 22:00 to 00:00, is moved to the
            // next day so the end does not fall before the start.
            if (returnValue.LogoffTime.TimeOfDay == TimeSpan.Zero)
            {
              returnValue.LogoffDate = returnValue.LogoffDate.AddDays(1);
            }

            continue;
          case TimeSheetColumn.Break:
            // Only text up to the first space is kept, so "0.5 h" becomes "0.5"; a leading space
            // gives IndexOf 0, and such a value is not cut.
            if (value.IndexOf(' ') > 0)
            {
              value = value.Substring(0, value.IndexOf(' '));
            }

            double dBreakTime100;
            // A plain number is taken as hours in the current culture; otherwise a TimeSpan such
            // as "0:30" gives 30 minutes, rounded via Round(1), and TotalHours 0.5.
            if (double.TryParse(value, out dBreakTime100))
            {
              returnValue.BreakTime100 = dBreakTime100;
              continue;
            }

            TimeSpan ts;
            if (TimeSpan.TryParse(value, out ts))
            {
              returnValue.BreakTime100 = ts.Round(1).TotalHours;
              continue;
            }

            // A break that parses neither way leaves BreakTime100 unchanged and raises no error.
            continue;
          case TimeSheetColumn.CustomerName:
            returnValue.CustomerName = value;
            continue;
          case TimeSheetColumn.CustomerRefNr:
            returnValue.CustomerRefNr = value;
            continue;
          case TimeSheetColumn.IsImportant:
            returnValue.IsImportant = TrueStrings.Contains(value.ToUpperInvariant());
            continue;
          case TimeSheetColumn.IsOnSite:
            returnValue.IsOnSite = TrueStrings.Contains(value.ToUpperInvariant());
            continue;
        }
      }

      // For example, a line with a Date and a Start but an empty End stays virtual.
      returnValue.IsVirtual = !dateDefined || !logonDefined || !logoffDefined;

      return returnValue;
    }

    /// <summary>
    /// Resources used for time sheet by <see cref="TimeEntryExportService"/>
    /// </summary>
    internal enum TimeSheetResources
    {
      /// <summary>
      /// Paid
      /// </summary>
      Paid = 0,

      /// <summary>
      /// Not paid
      /// </summary>
      NotPaid = 1,

      /// <summary>
      /// Yes
      /// </summary>
      Yes = 2,

      /// <summary>
      /// No
      /// </summary>
      No = 3
    }
  }
}
