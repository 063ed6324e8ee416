/*
 * Converts project user relation objects to and from rows of localized text for the base class's
 * clipboard and import routines, with the same flow: GetHeaderValue supplies captions,
 * ExportToLine builds one row's cells, and ImportFromLine reads one parsed row back. User rights
 * are exported as a coarse caption, but the column is ignored on import. The price per hour is
 * written only when the current principal has the export role, and read only when it has the
 * import role. Nullable numbers export as empty text when unset, and import as null when empty or
 * unparseable. InitBinding registers the class as the singleton for its interface once.
 */
namespace TellaLin.Business.Client
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using PrilaVia.Utils.IoC;
    using TellaLin.Interfaces.Core;
    using TellaLin.ClientInterfaces.ExportService;
    using TellaLin.Core.Services.ProjectService.Dto;
    using TellaLin.Enums.Settings;

    /// <summary>
    /// Provides a implementation for exporting and importing <see cref="ProjectUserRelationDto" /> objects.
    /// </summary>
    /// <inheritdoc cref="IProjectUserRelationExportImportService" />
    public class ProjectUserRelationExportImportService : BaseExportImportService<ProjectUserRelationColumn, ProjectUserRelationDto>, IProjectUserRelationExportImportService
    {
        /// <summary>
        /// Static one-time flag for InitBinding. It is set only after Bind returns, so a failed
        /// Bind leaves it false and a later call retries.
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
            // Singleton scope means every resolve of this interface returns the same instance.
            IoC.Kernel.Bind<IProjectUserRelationExportImportService>().To(typeof(ProjectUserRelationExportImportService)).InSingletonScope();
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
        protected internal override string GetHeaderValue(ProjectUserRelationColumn columnEnum)
        {
            // ParseHeader matches pasted header text against these captions, so a header cell for
            // scheduled work must carry the MaxWorkingTime caption. Any enum member without a case
            // throws here and breaks every import.
            switch (columnEnum)
            {
                case ProjectUserRelationColumn.Project:
                    return Business.Client.Resources.ProjectTaskResource.Project;

                case ProjectUserRelationColumn.SaveAsName:
                    return Business.Client.Resources.ProjectTaskResource.SaveAsName;

                case ProjectUserRelationColumn.UserRights:
                    return Business.Client.Resources.ProjectTaskResource.UserRights;

                case ProjectUserRelationColumn.CustomerRefNr:
                    return Business.Client.Resources.ProjectTaskResource.CustomerRefNr;

                case ProjectUserRelationColumn.CustomerName:
                    return Business.Client.Resources.ProjectTaskResource.CustomerName;

                case ProjectUserRelationColumn.ScheduledWork:
                    return Business.Client.Resources.ProjectTaskResource.MaxWorkingTime;

                case ProjectUserRelationColumn.PricePerHour:
                    return Business.Client.Resources.ProjectTaskResource.PricePerHour;

                case ProjectUserRelationColumn.ChargingJourneyTime:
                    return Business.Client.Resources.ProjectTaskResource.ChargingJourneyTime;

                default:
                    throw new ArgumentOutOfRangeException(nameof(columnEnum), columnEnum, null);
            }
        }

        /// <summary>
        /// Exports the given project user relation to a single line.
        /// </summary>
        /// <param name="userColumns">The columns.</param>
        /// <param name="userRelation">The project user relation.</param>
        /// <param name="viewingSystem">The viewing system.</param>
        /// <returns>The objects as list of strings.</returns>
        /// <inheritdoc cref="BaseExportImportService&lt;TEnum, TObject&gt;.ExportToLine"/>
        public override List<string> ExportToLine(IEnumerable<ProjectUserRelationColumn> userColumns, ProjectUserRelationDto userRelation, ViewingSystem viewingSystem)
        {
            if (userColumns == null)
            {
                throw new ArgumentNullException(nameof(userColumns));
            }
            if (userRelation == null)
            {
                throw new ArgumentNullException(nameof(userRelation));
            }
            // The role is checked on the calling thread's current principal, once per row. Without
            // it, the price column is still emitted as empty text, so the cells stay aligned with
            // the header.
            var withMonetary = Thread.CurrentPrincipal.IsInRole("projectsMonetary@export");

            var list = new List<string>();
            // Cells follow the order of userColumns, one per column, matching the header built
            // from the same columns.
            foreach (var column in userColumns)
            {
                switch (column)
                {
                    case ProjectUserRelationColumn.Project:
                        list.Add(userRelation.Project);
                        break;

                    case ProjectUserRelationColumn.SaveAsName:
                        list.Add(userRelation.SaveAsName);
                        break;
                    case ProjectUserRelationColumn.UserRights:
                        // Several rights collapse to the same caption, e.g. Full, HumanResource
                        // and Admin all export as ProjectLead, so the exported text
                        // cannot tell them apart. A rights value outside these cases throws and
                        // aborts the whole export.
                        switch (userRelation.UserRights)
                        {
                            case Enums.Users.UserRights.None:
                                list.Add(Business.Client.Resources.ProjectTaskResource.NoAccess);
                                break;
                            case Enums.Users.UserRights.View:
                                list.Add(Business.Client.Resources.ProjectTaskResource.StaffMember);
                                break;
                            case Enums.Users.UserRights.Edit:
                                list.Add(Business.Client.Resources.ProjectTaskResource.StaffMember);
                                break;
                            case Enums.Users.UserRights.Full:
                                list.Add(Business.Client.Resources.ProjectTaskResource.ProjectLead);
                                break;
                            case Enums.Users.UserRights.HumanResource:
                                list.Add(Business.Client.Resources.ProjectTaskResource.ProjectLead);
                                break;
                            case Enums.Users.UserRights.Admin:
                                list.Add(Business.Client.Resources.ProjectTaskResource.ProjectLead);
                                break;
                            default:
                                throw new ArgumentOutOfRangeException();
                        }
                        break;
                    case ProjectUserRelationColumn.CustomerRefNr:
                        list.Add(userRelation.CustomerRefNr);
                        break;
                    case ProjectUserRelationColumn.CustomerName:
                        list.Add(userRelation.CustomerName);
                        break;
                    case ProjectUserRelationColumn.ScheduledWork:
                        // Two decimals in the current culture, e.g. 7.5 becomes "7.50". Null
                        // becomes empty text, which import skips, so the field comes back null.
                        list.Add(userRelation.MaxWorkingTime.HasValue ? userRelation.MaxWorkingTime.Value.ToString("N2") : string.Empty);
                        break;
                    case ProjectUserRelationColumn.ChargingJourneyTime:
                        list.Add(userRelation.ChargingJourneyTime.HasValue ? userRelation.ChargingJourneyTime.Value.ToString("N2") : string.Empty);
                        break;
                    case ProjectUserRelationColumn.PricePerHour:
                        // Both conditions must hold, so a set price is still blanked for a
                        // principal without the export role.
                        list.Add(userRelation.PricePerHour.HasValue && withMonetary ? userRelation.PricePerHour.Value.ToString("N2") : string.Empty);
                        break;
                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }
            return list;
        }

        /// <summary>
        /// Imports a project user relation from the given enum values.
        /// </summary>
        /// <param name="headerColumns">The header columns enum values.</param>
        /// <param name="valueColumns">The value columns enum values</param>
        /// <returns>
        /// The created project user relation.
        /// </returns>
        /// <inheritdoc cref="BaseExportImportService&lt;TEnum, TObject&gt;.ImportFromLine"/>
        public override ProjectUserRelationDto ImportFromLine(IEnumerable<ProjectUserRelationColumn> headerColumns, IEnumerable<string> valueColumns)
        {
            if (headerColumns == null)
            {
                throw new ArgumentNullException(nameof(headerColumns));
            }
            if (valueColumns == null)
            {
                throw new ArgumentNullException(nameof(valueColumns));
            }

            // Values are paired with header columns by position. Surplus cells on either side are
            // dropped by Math.Min, and the fields they would have filled stay null or unset.
            var headerArray = headerColumns.ToArray();
            var valueArray = valueColumns.ToArray();
            var length = Math.Min(headerArray.Length, valueArray.Length);
            // This is a separate role from the export one. Without it, a price present in the
            // pasted text is ignored and stays null.
            var withMonetary = Thread.CurrentPrincipal.IsInRole("projectsMonetary@import");
            // No defaults are set, unlike the project task import, so every column not read leaves
            // its property at the DTO's initial value.
            var userRelation = new ProjectUserRelationDto();
            for (var i = 0; i < length; i++)
            {
                if (string.IsNullOrEmpty(valueArray[i]))
                {
                    continue;
                }
                switch (headerArray[i])
                {
                    case ProjectUserRelationColumn.Project:
                        userRelation.Project = valueArray[i];
                        break;

                    case ProjectUserRelationColumn.SaveAsName:
                        userRelation.SaveAsName = valueArray[i];
                        break;

                    case ProjectUserRelationColumn.UserRights:
                        // The rights cell is accepted but discarded, so import never sets
                        // UserRights. The exported captions could not restore the original rights
                        // anyway.
                        break;

                    case ProjectUserRelationColumn.CustomerRefNr:
                        userRelation.CustomerRefNr = valueArray[i];
                        break;

                    case ProjectUserRelationColumn.CustomerName:
                        userRelation.CustomerName = valueArray[i];
                        break;

                    case ProjectUserRelationColumn.ScheduledWork:
                        double maxTime;
                        // An unparseable cell sets null explicitly, e.g. "abc" gives null. Parsing
                        // uses the current culture, as the export does.
                        userRelation.MaxWorkingTime = double.TryParse(valueArray[i], out maxTime) ? maxTime : default(double?);
                        break;

                    case ProjectUserRelationColumn.ChargingJourneyTime:
                        double chargingJourneyTime;
                        userRelation.ChargingJourneyTime = double.TryParse(valueArray[i], out chargingJourneyTime) ? chargingJourneyTime : default(double?);
                        break;

                    case ProjectUserRelationColumn.PricePerHour:
                        if (withMonetary)
                        {
                            double price;
                            // Same parse-or-null rule as the other numeric columns, applied only
                            // under the import role.
                            userRelation.PricePerHour = double.TryParse(valueArray[i], out price) ? price : default(double?);
                        }
                        break;

                    default:
                        // Throwing here escapes the Select in ImportData, which builds its list at
                        // once, so the whole import fails.
                        throw new ArgumentOutOfRangeException();
                }
            }
            return userRelation;
        }
    }
}
