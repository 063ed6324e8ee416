/*
 * Builds an import row from any time entry by copying its values into the stub fields, with null
 * text fields replaced by empty strings. It also adds slots for the related project, task and
 * customer objects, which the constructor leaves null.
 */
using TellaLin.Dao.Customers;
using TellaLin.Dao.Projects;

namespace TellaLin.Dao.TimeEntries
{
  public class ImportRow : TimeEntryStub
  {
    public ImportRow(ITimeEntry entry)
    {
      Id = entry.Id;
      ProjectId = entry.ProjectId;
      TaskId = entry.TaskId;
      UserId = entry.UserId;
      LogonTime = entry.LogonTime;
      LogoffTime = entry.LogoffTime;
      IsPaid = entry.IsPaid;
      Usage = entry.Usage;
      BreakTime100 = entry.BreakTime100;

      // The base constructor has already set defaults, and each assignment here overwrites them;
      // LogonName, unlike the other texts, is copied without a null check.
      Description = entry.Description ?? string.Empty;
      CustomerId = entry.CustomerId;
      WorkTime100 = entry.WorkTime100;
      IsImportant = entry.IsImportant;
      IsOnSite = entry.IsOnSite;
      BreakTime = entry.BreakTime;
      Duration100 = entry.Duration100;
      DurationAsDay = entry.DurationAsDay;

      LogonName = entry.LogonName;
      ProjectName = entry.ProjectName ?? string.Empty;
      ProjectDescription = entry.ProjectDescription ?? string.Empty;
      TaskDescription = entry.TaskDescription ?? string.Empty;
      TaskNameId = entry.TaskNameId ?? string.Empty;
      CustomerName = entry.CustomerName ?? string.Empty;
      CustomerRefNr = entry.CustomerRefNr ?? string.Empty;
      IsVirtual = entry.IsVirtual;
      TextColor = entry.TextColor;
      BackgroundColor = entry.BackgroundColor;
    }

    public IProject ProjectDetails { get; set; }

    public ITask TaskDetails { get; set; }

    public ICustomer CustomerDetails { get; set; }
  }
}
