/*
 * Converts tasks to and from rows of text cells for BaseExportImportService, one cell per
 * TaskColumn. GetHeaderValue gives the localized header for a column. ExportToLine turns a TaskDto
 * into cells in the order of the requested columns, and ImportFromLine reads cells back by pairing
 * them with header columns by position. The booking type travels as its localized label and the
 * cost factor as culture-formatted text, so import relies on the same labels and culture as
 * export.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PrilaVia.Utils.IoC;
using TellaLin.Business.Client.Localization;
using TellaLin.Business.Client.Resources;
using TellaLin.ClientInterfaces;
using TellaLin.Interfaces.Core;
using TellaLin.ClientInterfaces.ExportService;
using TellaLin.Core.Services.ProjectService.Dto;
using TellaLin.Enums.Settings;
using TellaLin.Enums.TimeEntries;

namespace TellaLin.Business.Client
{
    public class TaskExportImportService : BaseExportImportService<TaskColumn, TaskDto>, ITaskExportImportService, ITellaLinService
    {
        private static bool isInitialized;
        public static void InitBinding()
        {
            if (isInitialized)
                return;

            PrilaVia.Utils.IoC.IoC.Kernel.Bind<ITaskExportImportService>().To(typeof (TaskExportImportService)).InSingletonScope();

            isInitialized = true;
        }

        #region BaseExportImportService

        /// <summary>
        /// Each of the four columns maps to its localized header; any other value throws with the
        /// offending value attached.
        /// </summary>
        protected internal override string GetHeaderValue(TaskColumn columnEnum)
        {
            switch (columnEnum)
            {
                case TaskColumn.TaskId:
                    return ProjectTaskResource.TaskId;
                case TaskColumn.TaskName:
                    return ProjectTaskResource.TaskName;
                case TaskColumn.BookedAs:
                    return ProjectTaskResource.TaskBooking;
                case TaskColumn.CostFactor:
                    return ProjectTaskResource.CostFactor; 
                default:
                    throw new ArgumentOutOfRangeException("columnEnum", columnEnum, null);
            }
        }

        public override List<String> ExportToLine(IEnumerable<TaskColumn> taskColumns, TaskDto task, ViewingSystem viewingSystem)
        {
            if (taskColumns == null)
                throw new ArgumentNullException("taskColumns");
            if (task == null)
                throw new ArgumentNullException("task");

            // One cell is added per requested column, so the output matches taskColumns in length
            // and order, and a column listed twice is written twice.
            List<string> returnList = new List<string>();
            foreach (TaskColumn taskColumn in taskColumns)
            {
                switch (taskColumn)
                {
                    case TaskColumn.TaskId:
                        returnList.Add(task.TaskNameId);
                        break;
                    case TaskColumn.TaskName:
                        returnList.Add(task.TaskDescription);
                        break;
                    case TaskColumn.BookedAs:
                        // Usage is written as its localized label; a TimeEntryType without a case
                        // here yields an empty cell rather than an error.
                        switch (task.Usage)
                        {
                            case TimeEntryType.Worktime:
                                returnList.Add(ProjectTaskResource.WorkTime);
                                break;
                            case TimeEntryType.Driving:
                                returnList.Add(ProjectTaskResource.DrivingTime);
                                break;
                            case TimeEntryType.Leave:
                                returnList.Add(ProjectTaskResource.Leave);
                                break;
                            case TimeEntryType.Sickness:
                                returnList.Add(ProjectTaskResource.Sickness);
                                break;
                            case TimeEntryType.SicknessNotPaid:
                                returnList.Add(ProjectTaskResource.SicknessNotPaid);
                                break;
                            case TimeEntryType.TakenOvertime:
                                returnList.Add(ProjectTaskResource.OvertimeCompensation);
                                break;
                            case TimeEntryType.SpecialLeave:
                                returnList.Add(ProjectTaskResource.SpecialLeave);
                                break;
                            default:
                                returnList.Add(string.Empty);
                                break;
                        }
                        break;
                    case TaskColumn.CostFactor:
                        // N2 follows the current culture: 1.5 becomes "1.50" under en-US and
                        // "1,50" under de-DE, and 1234.5 becomes "1,234.50" under en-US, with a
                        // group separator.
                        returnList.Add(task.CostFactor.ToString("N2"));
                        break;
                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }

            return returnList;
        }

        public override TaskDto ImportFromLine(IEnumerable<TaskColumn> headerColumns, IEnumerable<string> valueColumns)
        {
            if (headerColumns == null) throw new ArgumentNullException("headerColumns");
            if (valueColumns == null) throw new ArgumentNullException("valueColumns");

            TaskColumn[] headers = headerColumns.ToArray();
            string[] values = valueColumns.ToArray();

            // Only positions present in both arrays are read: with 4 headers and 3 values the
            // fourth header is ignored, and surplus values are dropped in the same way.
            int count = Math.Min(headers.Length, values.Length);

            // These defaults cover missing, empty or unparsable cells: a row lacking a BookedAs or
            // CostFactor value imports as Worktime with factor 1.
            TaskDto taskDto = new TaskDto {Usage = TimeEntryType.Worktime, CostFactor = 1};
            for (int i = 0; i < count; i++)
            {
                // Null or empty cells are skipped so the defaults above stay in place instead of
                // being overwritten.
                if (string.IsNullOrEmpty(values[i])) continue;

                switch (headers[i])
                {
                    case TaskColumn.TaskId:
                        taskDto.TaskNameId = values[i];
                        break;
                    case TaskColumn.TaskName:
                        taskDto.TaskDescription = values[i];
                        break;
                    case TaskColumn.BookedAs:
                        // Every comparison runs, case-insensitively in the current culture. Text
                        // matching no label leaves Usage unchanged, so "Unknown" keeps Worktime,
                        // and if two labels were equal the later matching line would win.
                        if (values[i].Equals(ProjectTaskResource.WorkTime, StringComparison.CurrentCultureIgnoreCase)) taskDto.Usage = TimeEntryType.Worktime;
                        if (values[i].Equals(ProjectTaskResource.DrivingTime, StringComparison.CurrentCultureIgnoreCase)) taskDto.Usage = TimeEntryType.Driving;
                        if (values[i].Equals(ProjectTaskResource.Leave, StringComparison.CurrentCultureIgnoreCase)) taskDto.Usage = TimeEntryType.Leave;
                        if (values[i].Equals(ProjectTaskResource.Sickness, StringComparison.CurrentCultureIgnoreCase)) taskDto.Usage = TimeEntryType.Sickness;
                        if (values[i].Equals(ProjectTaskResource.SicknessNotPaid, StringComparison.CurrentCultureIgnoreCase)) taskDto.Usage = TimeEntryType.SicknessNotPaid;
                        if (values[i].Equals(ProjectTaskResource.OvertimeCompensation, StringComparison.CurrentCultureIgnoreCase)) taskDto.Usage = TimeEntryType.TakenOvertime;
                        if (values[i].Equals(ProjectTaskResource.SpecialLeave, StringComparison.CurrentCultureIgnoreCase)) taskDto.Usage = TimeEntryType.SpecialLeave;
                        break;
                    case TaskColumn.CostFactor:
                        double factor;
                        // TryParse uses the current culture and allows group separators, so
                        // "1,234.50" under en-US gives 1234.5, matching what ExportToLine writes.
                        // Text that fails to parse keeps the factor at 1.
                        if (double.TryParse(values[i], out factor))
                        {
                            taskDto.CostFactor = factor;
                        }
                        break;
                    default:
                        // A header column without a case here throws, unlike an unmatched BookedAs
                        // label, which is ignored.
                        throw new ArgumentOutOfRangeException();
                }
            }

            return taskDto;
        }

        #endregion
    }
}
