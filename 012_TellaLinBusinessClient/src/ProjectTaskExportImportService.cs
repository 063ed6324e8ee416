/*
 * Converts project task objects to and from rows of localized text for the base class's clipboard
 * and import routines. The base class calls GetHeaderValue to build header captions and to map a
 * pasted header back to columns, ExportToLine to get one row's cells, and ImportFromLine for each
 * data row after the header is parsed. On export, the usage type is written as a resource caption
 * and the cost factor with two decimals. On import, the same captions are matched
 * case-insensitively and the cost factor is parsed, starting from defaults of 1 and Worktime.
 * InitBinding registers the class as the singleton for its interface, and repeat calls do nothing.
 */
namespace TellaLin.Business.Client
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using PrilaVia.Utils.IoC;
    using TellaLin.Interfaces.Core;
    using TellaLin.ClientInterfaces.ExportService;
    using TellaLin.Core.Services.ProjectService.Dto;
    using TellaLin.Enums.Settings;
    using TellaLin.Enums.TimeEntries;

    /// <summary>
    /// Provides a implementation for exporting and importing <see cref="ProjectTaskDto" /> objects.
    /// </summary>
    /// <inheritdoc cref="IProjectTaskExportImportService" />
    public class ProjectTaskExportImportService : BaseExportImportService<ProjectTaskColumn, ProjectTaskDto>, IProjectTaskExportImportService
    {
        /// <summary>
        /// Static, so one flag serves the whole type. It is set only after Bind returns, so if Bind
        /// throws the flag stays false and a later call tries again.
        /// </summary>
        private static bool isInitialized;

        // ReSharper disable once InconsistentNaming
        /// <summary>
        /// Initiales the <see cref="IoC" /> for the current instance.
        /// </summary>
        public static void InitBinding()
        {
            if (isInitialized)
            {
                return;
            }
            // Singleton scope makes every resolve of the interface return the same instance. The
            // second InitBinding call skips this, so the interface is not bound twice.
            IoC.Kernel.Bind<IProjectTaskExportImportService>().To(typeof(ProjectTaskExportImportService)).InSingletonScope();
            isInitialized = true;
        }

        /// <summary>
        /// Gets the value for the enumeration.
        /// </summary>
        /// <param name="columnEnum">The column enum.</param>
        /// <returns>
        /// The string value for the column.
        /// </returns>
        /// <inheritdoc cref="BaseExportImportService&lt;TEnum, TObject&gt;.GetHeaderValue" />
        protected internal override string GetHeaderValue(ProjectTaskColumn columnEnum)
        {
            // ParseHeader calls this for every member of the enum and upper-cases the results into
            // a dictionary, so a member without a case throws there and breaks every import. Two
            // columns whose captions differ only in case would make the dictionary Add throw.
            switch (columnEnum)
            {
                case ProjectTaskColumn.Project:
                    return Business.Client.Resources.ProjectTaskResource.Project;

                case ProjectTaskColumn.TaskId:
                    return Business.Client.Resources.ProjectTaskResource.TaskId;

                case ProjectTaskColumn.TaskName:
                    return Business.Client.Resources.ProjectTaskResource.TaskName;

                case ProjectTaskColumn.BookedAs:
                    return Business.Client.Resources.ProjectTaskResource.TaskBooking;

                case ProjectTaskColumn.CostFactor:
                    return Business.Client.Resources.ProjectTaskResource.CostFactor;

                default:
                    throw new ArgumentOutOfRangeException(nameof(columnEnum), columnEnum, null);
            }
        }

        /// <summary>
        /// Exports the given project task to a single line.
        /// </summary>
        /// <param name="taskColumns">The columns.</param>
        /// <param name="task">The project task.</param>
        /// <param name="viewingSystem">The viewing system.</param>
        /// <returns>
        /// The objects as list of strings.
        /// </returns>
        /// <inheritdoc cref="BaseExportImportService&lt;TEnum, TObject&gt;.ExportToLine" />
        public override List<string> ExportToLine(IEnumerable<ProjectTaskColumn> taskColumns, ProjectTaskDto task, ViewingSystem viewingSystem)
        {
            if (taskColumns == null)
            {
                throw new ArgumentNullException(nameof(taskColumns));
            }
            if (task == null)
            {
                throw new ArgumentNullException(nameof(task));
            }
            // Cells are added in the order of taskColumns, one per column, so they line up with
            // the header written from the same columns.
            var list = new List<string>();
            foreach (var column in taskColumns)
            {
                switch (column)
                {
                    case ProjectTaskColumn.Project:
                        // Null text is allowed here; ExportToText writes it as empty and
                        // ExportToHtml writes a non-breaking space.
                        list.Add(task.Project);
                        break;

                    case ProjectTaskColumn.TaskId:
                        list.Add(task.TaskNameId);
                        break;

                    case ProjectTaskColumn.TaskName:
                        list.Add(task.TaskDescription);
                        break;

                    case ProjectTaskColumn.BookedAs:
                        // These captions must match the ones tested in ImportFromLine so that a
                        // copied row pastes back to the same usage. A usage with no case exports
                        // as empty text, which import skips, so it comes back as Worktime.
                        switch (task.Usage)
                        {
                            case TimeEntryType.Worktime:
                                list.Add(Business.Client.Resources.ProjectTaskResource.WorkTime);
                                break;
                            case TimeEntryType.Driving:
                                list.Add(Business.Client.Resources.ProjectTaskResource.DrivingTime);
                                break;
                            case TimeEntryType.Leave:
                                list.Add(Business.Client.Resources.ProjectTaskResource.Leave);
                                break;
                            case TimeEntryType.Sickness:
                                list.Add(Business.Client.Resources.ProjectTaskResource.Sickness);
                                break;
                            case TimeEntryType.SicknessNotPaid:
                                list.Add(Business.Client.Resources.ProjectTaskResource.SicknessNotPaid);
                                break;
                            case TimeEntryType.TakenOvertime:
                                list.Add(Business.Client.Resources.ProjectTaskResource.OvertimeCompensation);
                                break;
                            case TimeEntryType.SpecialLeave:
                                list.Add(Business.Client.Resources.ProjectTaskResource.SpecialLeave);
                                break;
                            default:
                                list.Add(string.Empty);
                                break;
                        }
                        break;
                    case ProjectTaskColumn.CostFactor:
                        // N2 follows the current culture, e.g. 1.5 becomes "1.50" under en-US and
                        // "1,50" under de-DE, and 1234.5 becomes "1,234.50". Import parses with
                        // the current culture and accepts group separators, so the value
                        // round-trips on the same culture.
                        list.Add(task.CostFactor.ToString("N2"));
                        break;
                    default:
                        // A column with no case throws and aborts the export of the whole
                        // clipboard content, not just this row.
                        throw new ArgumentOutOfRangeException();
                }
            }
            return list;
        }

        /// <summary>
        /// Imports a project task from the given enum values.
        /// </summary>
        /// <param name="headerColumns">The header columns enum values.</param>
        /// <param name="valueColumns">The value columns enum values</param>
        /// <returns>
        /// The created project task.
        /// </returns>
        /// <inheritdoc cref="BaseExportImportService&lt;TEnum, TObject&gt;.ImportFromLine" />
        public override ProjectTaskDto ImportFromLine(IEnumerable<ProjectTaskColumn> headerColumns, IEnumerable<string> valueColumns)
        {
            if (headerColumns == null)
            {
                throw new ArgumentNullException(nameof(headerColumns));
            }
            if (valueColumns == null)
            {
                throw new ArgumentNullException(nameof(valueColumns));
            }

            // Header columns and values are paired by position. Math.Min drops extra cells: with 3
            // header columns and a 2-cell row, length is 2 and the third field keeps its default.
            var headerArray = headerColumns.ToArray();
            var valueArray = valueColumns.ToArray();
            var length = Math.Min(headerArray.Length, valueArray.Length);

            // These defaults hold whenever the column is absent, the cell is empty, or the text
            // does not match or parse.
            var projectTask = new ProjectTaskDto
            {
                CostFactor = 1,
                Usage = TimeEntryType.Worktime
            };
            for (var i = 0; i < length; i++)
            {
                // Empty cells, including an empty quoted field, leave the field at its default
                // instead of overwriting it with empty text.
                if (string.IsNullOrEmpty(valueArray[i]))
                {
                    continue;
                }
                switch (headerArray[i])
                {
                    case ProjectTaskColumn.Project:
                        projectTask.Project = valueArray[i];
                        break;

                    case ProjectTaskColumn.TaskId:
                        projectTask.TaskNameId = valueArray[i];
                        break;

                    case ProjectTaskColumn.TaskName:
                        projectTask.TaskDescription = valueArray[i];
                        break;

                    case ProjectTaskColumn.BookedAs:
                        // These are separate ifs rather than else-if, so if two resources held the
                        // same caption, the last match wins. Text that matches no caption leaves
                        // Usage unchanged and raises no error.
                        if (valueArray[i].Equals(Business.Client.Resources.ProjectTaskResource.WorkTime, StringComparison.CurrentCultureIgnoreCase))
                        {
                            projectTask.Usage = TimeEntryType.Worktime;
                        }
                        if (valueArray[i].Equals(Business.Client.Resources.ProjectTaskResource.DrivingTime, StringComparison.CurrentCultureIgnoreCase))
                        {
                            projectTask.Usage = TimeEntryType.Driving;
                        }
                        if (valueArray[i].Equals(Business.Client.Resources.ProjectTaskResource.Leave, StringComparison.CurrentCultureIgnoreCase))
                        {
                            projectTask.Usage = TimeEntryType.Leave;
                        }
                        if (valueArray[i].Equals(Business.Client.Resources.ProjectTaskResource.Sickness, StringComparison.CurrentCultureIgnoreCase))
                        {
                            projectTask.Usage = TimeEntryType.Sickness;
                        }
                        if (valueArray[i].Equals(Business.Client.Resources.ProjectTaskResource.SicknessNotPaid, StringComparison.CurrentCultureIgnoreCase))
                        {
                            projectTask.Usage = TimeEntryType.SicknessNotPaid;
                        }
                        if (valueArray[i].Equals(Business.Client.Resources.ProjectTaskResource.OvertimeCompensation, StringComparison.CurrentCultureIgnoreCase))
                        {
                            projectTask.Usage = TimeEntryType.TakenOvertime;
                        }
                        if (valueArray[i].Equals(Business.Client.Resources.ProjectTaskResource.SpecialLeave, StringComparison.CurrentCultureIgnoreCase))
                        {
                            projectTask.Usage = TimeEntryType.SpecialLeave;
                        }
                        break;

                    case ProjectTaskColumn.CostFactor:
                        double result;
                        // Parsing uses the current culture. On failure the value stays as before,
                        // so "abc" leaves the default of 1.
                        if (double.TryParse(valueArray[i], out result))
                        {
                            projectTask.CostFactor = result;
                        }
                        break;

                    default:
                        // Throwing here escapes the Select in ImportData, which builds its result
                        // list at once, so no object from the import is returned.
                        throw new ArgumentOutOfRangeException();
                }
            }


            return projectTask;
        }
    }
}
