/*
 * Converts projects to and from rows of text cells for export and import, driven by a
 * caller-supplied list of ProjectColumn values. ExportToLine renders each requested column of a
 * ProjectDto as one display string, using resource texts for enum values, color names or HTML
 * color codes for colors, and empty cells for monetary columns unless the current thread principal
 * has the export role. ImportFromLine pairs header columns with cell values by position, starts
 * from a DTO preset with defaults, and overwrites only the fields whose cell is non-empty and
 * recognised. GetHeaderValue supplies the header text for each column, and InitBinding registers
 * the class once as a singleton in the IoC kernel. A static lazily built table, shared by every
 * instance, maps ARGB values back to KnownColor names for export.
 */
namespace TellaLin.Business.Client
{
    #region usings

    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Globalization;
    using System.Linq;
    using System.Threading;

    using PrilaVia.Utils.IoC;

    using TellaLin.Business.Client.Resources;
    using TellaLin.ClientInterfaces.ExportService;
    using TellaLin.Core.Services.CustomerService.Dto;
    using TellaLin.Core.Services.ProjectService.Dto;
    using TellaLin.Enums.Core;
    using TellaLin.Enums.Projects;
    using TellaLin.Enums.Settings;
    using TellaLin.UIDataModel.Grids;

    #endregion

    /// <summary>
    /// Specializes the generic export/import base for project rows; each call works only on its
    /// arguments, the static color table and the current thread principal.
    /// </summary>
    public class ProjectExportImportService
        : BaseExportImportService<ProjectColumn, ProjectDto>
        , IProjectExportImportService
    {
        /// <summary>
        /// Set once the kernel binding has been added, so that later InitBinding calls return early
        /// instead of binding the interface again.
        /// </summary>
        private static bool isInitialized;

        /// <summary>
        /// Built on the first access to Value and then shared by every instance; it maps an ARGB
        /// integer to the KnownColor that has exactly that value, so export can print a color name
        /// instead of a hex code when one matches.
        /// </summary>
        private static Lazy<Dictionary<int, KnownColor>> knownColors = new Lazy<Dictionary<int, KnownColor>>(
            () =>
                {
                    var dictionary = new Dictionary<int, KnownColor>();
                    // Takes the enum values in declaration order, skipping the first 26 and
                    // keeping the next 141; only these enter the table, so any KnownColor outside
                    // that range never yields a name on export.
                    var x = Enum.GetValues(typeof(KnownColor)).OfType<KnownColor>().Skip(26).Take(141);

                    foreach (var val in x)
                    {
                        var color = Color.FromKnownColor(val);
                        // The indexer is used instead of Add, so two enum values with the same
                        // ARGB overwrite each other instead of throwing, and the one later in enum
                        // order wins.
                        dictionary[color.ToArgb()] = val;
                    }

                    return dictionary;
                });

        /// <summary>
        /// Registers this class as the singleton implementation of IProjectExportImportService;
        /// every call after the first one that succeeds does nothing.
        /// </summary>
        public static void InitBinding()
        {
            if (isInitialized)
            {
                return;
            }

            // The flag is set only after Bind returns, so if binding throws, the flag stays false
            // and the next call tries again.
            IoC.Kernel.Bind<IProjectExportImportService>().To(typeof(ProjectExportImportService)).InSingletonScope();
            isInitialized = true;
        }

        /// <summary>
        /// Maps a column to its header text from ProjectTaskResource; a value with no case here
        /// throws ArgumentOutOfRangeException instead of returning an empty header.
        /// </summary>
        protected internal override string GetHeaderValue(ProjectColumn columnEnum)
        {
            switch (columnEnum)
            {
                case ProjectColumn.ProjectId:
                    return ProjectTaskResource.ProjectId;
                case ProjectColumn.ProjectDescription:
                    return ProjectTaskResource.ProjectDescription;
                case ProjectColumn.ProjectLifeCycle:
                    return ProjectTaskResource.ProjectLifeCycle;
                case ProjectColumn.TextColor:
                    return ProjectTaskResource.TextColor;
                case ProjectColumn.BackgroundColor:
                    return ProjectTaskResource.BackgroundColor;
                case ProjectColumn.PricePerHour:
                    return ProjectTaskResource.PricePerHour;
                case ProjectColumn.Vat:
                    return ProjectTaskResource.Vat;
                case ProjectColumn.Currency:
                    return ProjectTaskResource.Currency;
                case ProjectColumn.StartDate:
                    return ProjectTaskResource.StartDate;
                case ProjectColumn.EndDate:
                    return ProjectTaskResource.EndDate;
                case ProjectColumn.MaxWorkingTime:
                    return ProjectTaskResource.MaxWorkingTime;
                case ProjectColumn.CustomerRefNr:
                    return ProjectTaskResource.CustomerRefNr;
                case ProjectColumn.CustomerName:
                    return ProjectTaskResource.CustomerName;
                case ProjectColumn.ProjectState:
                    return ProjectTaskResource.ProjectState;
                case ProjectColumn.StateDescription:
                    return ProjectTaskResource.StateDescription;
                case ProjectColumn.InheritCommonTasks:
                    return ProjectTaskResource.InheritCommonTasks;
                case ProjectColumn.OrderBased:
                    return ProjectTaskResource.OrderBased;
                case ProjectColumn.Account:
                    return ProjectTaskResource.Account;
                case ProjectColumn.CostCenter:
                    return ProjectTaskResource.CostCenter;
                case ProjectColumn.OrderType:
                    return ProjectTaskResource.OrderType;
                case ProjectColumn.ContractId:
                    return ProjectTaskResource.ContractId;
                case ProjectColumn.PlaceOfServiceProvision:
                    return ProjectTaskResource.PlaceOfServiceProvision;
                case ProjectColumn.ChargingJourneyTime:
                    return ProjectTaskResource.ChargingJourneyTime;
                case ProjectColumn.RoundPrecisionInMinutes:
                    return ProjectTaskResource.RoundPrecisionInMinutes;
                case ProjectColumn.Rounding:
                    return ProjectTaskResource.Rounding;
                case ProjectColumn.YellowTrafficLight:
                    return ProjectTaskResource.YellowTrafficLight;
                case ProjectColumn.RedTrafficLight:
                    return ProjectTaskResource.RedTrafficLight;
                case ProjectColumn.ParentProjectId:
                    return ProjectTaskResource.ParentProjectId;
                case ProjectColumn.ProjectOwner:
                    return ProjectTaskResource.ProjectOwner;
                case ProjectColumn.ProjectAvailibility:
                    return ProjectTaskResource.ProjectAvailibility;
                default:
                    throw new ArgumentOutOfRangeException("columnEnum", columnEnum, null);
            }
        }

        /// <summary>
        /// Throws on null arguments, then emits one string per entry of projectColumns, in the same
        /// order. Each case adds exactly one item or throws, so the result has as many cells as
        /// columns were requested, and a repeated column gives a repeated cell. An empty column
        /// list gives an empty list. A few cells can be null rather than empty, for example a null
        /// ProjectName or a missing owner.
        /// </summary>
        public override List<string> ExportToLine(IEnumerable<ProjectColumn> projectColumns, ProjectDto project, ViewingSystem viewingSystem)
        {
            if (projectColumns == null)
            {
                throw new ArgumentNullException("projectColumns");
            }

            if (project == null)
            {
                throw new ArgumentNullException("project");
            }

            // The role is checked once per call against the current thread principal. Without it,
            // the Account, PricePerHour, Vat, Currency, RoundPrecisionInMinutes and Rounding
            // columns still produce a cell, but an empty one, so later cells keep their positions
            // under the headers.
            var isCurrentUserAvailableForMonetaryFields = Thread.CurrentPrincipal.IsInRole("projectsMonetary@export");
            var list = new List<string>();

            foreach (var projectColumn in projectColumns)
            {
                switch (projectColumn)
                {
                    // The column named ProjectId carries the project's name rather than a numeric
                    // key; import reads it back into ProjectName.
                    case ProjectColumn.ProjectId:
                        list.Add(project.ProjectName);
                        break;
                    case ProjectColumn.ProjectDescription:
                        list.Add(project.ProjectDescription);
                        break;
                    case ProjectColumn.ProjectLifeCycle:
                        // The lifecycle is written as its resource text so that import can match
                        // it again by text; any value outside the four cases throws, and the whole
                        // line is lost.
                        switch (project.ProjectLifeCycle)
                        {
                            case ProjectLifeCycle.Planning:
                                list.Add(ProjectTaskResource.LifeCycle_InPlanning);
                                break;
                            case ProjectLifeCycle.Active:
                                list.Add(ProjectTaskResource.LifeCylce_Active);
                                break;
                            case ProjectLifeCycle.Done:
                                list.Add(ProjectTaskResource.LifeCylce_Done);
                                break;
                            case ProjectLifeCycle.Deleted:
                                list.Add(ProjectTaskResource.LifeCycle_Deleted);
                                break;
                            default:
                                throw new ArgumentOutOfRangeException();
                        }
                        break;
                    case ProjectColumn.TextColor:
                        // The stored value is cast to int and turned into a Color; its ARGB is
                        // looked up in the table. A hit prints the KnownColor name; a miss goes
                        // through ColorTranslator.ToHtml, which for an unnamed color gives
                        // "#RRGGBB" and drops alpha. For example, ARGB 0xFF123456 with no entry in
                        // the table exports as "#123456".
                        Color color = Color.FromArgb((int)project.TextColor);
                        // color and knownColor are declared in this switch section but share the
                        // switch block's scope, which is why the BackgroundColor case below
                        // assigns them without declaring them.
                        KnownColor knownColor;

                        list.Add(knownColors.Value.TryGetValue(color.ToArgb(), out knownColor) ? knownColor.ToString() : ColorTranslator.ToHtml(color));

                        break;
                    case ProjectColumn.BackgroundColor:
                        color = Color.FromArgb((int)project.BackgroundColor);

                        list.Add(knownColors.Value.TryGetValue(color.ToArgb(), out knownColor) ? knownColor.ToString() : ColorTranslator.ToHtml(color));

                        break;
                    case ProjectColumn.Account:
                        // The monetary cells here and below are blanked, not left out, when the
                        // role is missing.
                        list.Add(isCurrentUserAvailableForMonetaryFields ? project.Account : string.Empty);
                        break;
                    case ProjectColumn.PricePerHour:
                        // "N2" formats with the current culture, two decimals and group
                        // separators; for example 1234.5 becomes "1,234.50" under en-US. Import's
                        // double.TryParse accepts group separators in the current culture, so the
                        // value reads back when both sides use the same culture.
                        list.Add(isCurrentUserAvailableForMonetaryFields ? project.PricePerHour.ToString("N2") : string.Empty);
                        break;
                    case ProjectColumn.Vat:
                        list.Add(isCurrentUserAvailableForMonetaryFields ? project.Vat.ToString("N2") : string.Empty);
                        break;
                    case ProjectColumn.Currency:
                        list.Add(isCurrentUserAvailableForMonetaryFields ? project.Currency : string.Empty);
                        break;
                    case ProjectColumn.StartDate:
                        // A null date exports as an empty cell. ToShortDateString follows the
                        // current culture, and import's DateTime.TryParse reads with the current
                        // culture too.
                        list.Add(project.StartDate?.ToShortDateString() ?? string.Empty);
                        break;
                    case ProjectColumn.EndDate:
                        list.Add(project.EndDate?.ToShortDateString() ?? string.Empty);
                        break;
                    case ProjectColumn.MaxWorkingTime:
                        // Zero or negative working time exports as empty; import skips empty
                        // cells, so such a value does not come back on import.
                        list.Add(project.MaxWorkingTime > 0 ? project.MaxWorkingTime.ToString("N2") : string.Empty);
                        break;
                    case ProjectColumn.CustomerName:
                        // A missing customer gives empty cells for both the customer name and the
                        // reference number, never null.
                        list.Add(project.Customer?.CustomerName ?? string.Empty);
                        break;
                    case ProjectColumn.CustomerRefNr:
                        list.Add(project.Customer?.CustomerRefNr ?? string.Empty);
                        break;
                    case ProjectColumn.ProjectState:
                        // The ProjectState column carries ManualProjectState, and import writes it
                        // back to that property; values outside the four cases throw.
                        switch (project.ManualProjectState)
                        {
                            case ProjectState.Calculated:
                                list.Add(ProjectTaskResource.ProjectState_Calculated);
                                break;
                            case ProjectState.Green:
                                list.Add(ProjectTaskResource.ProjectState_Green);
                                break;
                            case ProjectState.Yellow:
                                list.Add(ProjectTaskResource.ProjectState_Yellow);
                                break;
                            case ProjectState.Red:
                                list.Add(ProjectTaskResource.ProjectState_Red);
                                break;
                            default:
                                throw new ArgumentOutOfRangeException();
                        }
                        break;
                    case ProjectColumn.StateDescription:
                        list.Add(project.ProjectStateDescription);
                        break;
                    case ProjectColumn.InheritCommonTasks:
                        // The column states the positive sense, so it is the inverse of the stored
                        // flag: DontInheritCommonTasks false exports as Yes, and true exports as
                        // No.
                        list.Add(project.DontInheritCommonTasks == false ? CoreResource.Yes : CoreResource.No);
                        break;
                    case ProjectColumn.OrderBased:
                        list.Add(project.IsOrderBased ? CoreResource.Yes : CoreResource.No);
                        break;
                    case ProjectColumn.CostCenter:
                        list.Add(project.CostCenter);
                        break;
                    case ProjectColumn.OrderType:
                        switch (project.OrderType)
                        {
                            case OrderType.Undefined:
                                list.Add(ProjectTaskResource.OrderType_Undefined);
                                break;
                            case OrderType.PrivateSector:
                                list.Add(ProjectTaskResource.OrderType_PrivateSector);
                                break;
                            case OrderType.PublicService:
                                list.Add(ProjectTaskResource.OrderType_PublicService);
                                break;
                            default:
                                throw new ArgumentOutOfRangeException();
                        }
                        break;
                    case ProjectColumn.ContractId:
                        list.Add(project.ContractId);
                        break;
                    case ProjectColumn.PlaceOfServiceProvision:
                        list.Add(project.PlaceOfServiceProvision);
                        break;
                    case ProjectColumn.ChargingJourneyTime:
                        // A null journey-time value exports as empty; otherwise it is formatted
                        // "N2" like the other decimals.
                        list.Add(project.ChargingJourneyTime?.ToString("N2") ?? string.Empty);
                        break;
                    case ProjectColumn.RoundPrecisionInMinutes:
                        // Formatted with plain ToString, without grouping, which suits import's
                        // int.TryParse.
                        list.Add(isCurrentUserAvailableForMonetaryFields ? project.RoundPrecisionInMinutes.ToString() : string.Empty);
                        break;
                    // Rounding is a monetary column, so the enum text is written only with the
                    // role and an empty cell otherwise; an unknown value throws only in the first
                    // case.
                    case ProjectColumn.Rounding:
                        if (isCurrentUserAvailableForMonetaryFields)
                        {
                            switch (project.Rounding)
                            {
                                case Rounding.NotRounded:
                                    list.Add(ProjectTaskResource.Rounding_NotRounded);
                                    break;
                                case Rounding.Rounded:
                                    list.Add(ProjectTaskResource.Rounding_Rounded);
                                    break;
                                case Rounding.RoundUp:
                                    list.Add(ProjectTaskResource.Rounding_RoundUp);
                                    break;
                                case Rounding.RoundDown:
                                    list.Add(ProjectTaskResource.Rounding_RoundDown);
                                    break;
                                default:
                                    throw new ArgumentOutOfRangeException();
                            }
                        }
                        else
                        {
                            list.Add(string.Empty);
                        }

                        break;
                    case ProjectColumn.YellowTrafficLight:
                        // The traffic-light thresholds are written even when zero, unlike
                        // MaxWorkingTime.
                        list.Add(project.YellowTrafficLight.ToString("N2"));
                        break;
                    case ProjectColumn.RedTrafficLight:
                        list.Add(project.RedTrafficLight.ToString("N2"));
                        break;
                    case ProjectColumn.ParentProjectId:
                        // The parent is referenced by name, matching import, which sets only
                        // ParentProjectName.
                        list.Add(project.ParentProjectName);
                        break;
                    case ProjectColumn.ProjectAvailibility:
                        // The availability enum is written as resource text; an unmatched value
                        // throws.
                        switch (project.ProjectAvailability)
                        {
                            case ProjectAvailability.AvailableForAll:
                                list.Add(ProjectTaskResource.AvailableForAll);
                                break;
                            case ProjectAvailability.AvailableForSelected:
                                list.Add(ProjectTaskResource.AvailableForSelected);
                                break;
                            case ProjectAvailability.AvailableForNone:
                                list.Add(ProjectTaskResource.AvailableForNone);
                                break;
                            default:
                                throw new ArgumentOutOfRangeException();
                        }
                        break;
                    case ProjectColumn.ProjectOwner:
                        // With no owner this adds a null entry, not an empty string, unlike the
                        // customer columns.
                        list.Add(project.ProjectOwner?.SaveAsName);
                        break;
                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }

            return list;
        }

        /// <summary>
        /// Throws on null arguments, then reads header i with value i. Only the shorter length is
        /// used, so extra headers or extra values are ignored; for example 3 headers and 2 values
        /// leave the third column unread. Empty cells, numbers or dates that fail to parse, and
        /// enum texts that match nothing leave the preset default in place without error. If a
        /// column appears twice, the later cell wins.
        /// </summary>
        public override ProjectDto ImportFromLine(IEnumerable<ProjectColumn> headerColumns, IEnumerable<string> valueColumns)
        {
            if (headerColumns == null)
            {
                throw new ArgumentNullException("headerColumns");
            }

            if (valueColumns == null)
            {
                throw new ArgumentNullException("valueColumns");
            }

            // Both sequences are materialised once so that they can be indexed by position and
            // enumerated only one time.
            var headerColumnsArray = headerColumns.ToArray();
            var valueColumnsArray = valueColumns.ToArray();
            var minLength = Math.Min(headerColumnsArray.Length, valueColumnsArray.Length);
            // Defaults for a fresh project, kept for any column that is absent or empty: a row
            // holding only a name yields white background, black text, the currency symbol of the
            // current UI culture, inheriting common tasks, rounding precision 1 without rounding,
            // not order based, Planning lifecycle, and traffic lights 1.00 and 2.00.
            var projectDto = new ProjectDto()
            {
                BackgroundColor = Color.White.ToArgb(),
                TextColor = Color.Black.ToArgb(),
                Currency = CultureInfo.CurrentUICulture.NumberFormat.CurrencySymbol,
                DontInheritCommonTasks = false,
                RoundPrecisionInMinutes = 1,
                Rounding = Rounding.NotRounded,
                IsOrderBased = false,
                ProjectLifeCycle = ProjectLifeCycle.Planning,
                YellowTrafficLight = 1.00,
                RedTrafficLight = 2.00
            };
            // A separate import role gates the monetary columns; without it those cells are read
            // but ignored, so Currency, RoundPrecisionInMinutes and Rounding keep the defaults
            // above, and Account, PricePerHour, Vat and IsPaid stay unset.
            var isCurrentUserAvailableForMonetaryFields =
                Thread.CurrentPrincipal.IsInRole("projectsMonetary@import");

            for (int columNumber = 0; columNumber < minLength; columNumber++)
            {
                // Null or empty cells are skipped before the switch, so even a header with no case
                // here does not throw when its cell is empty.
                if (string.IsNullOrEmpty(valueColumnsArray[columNumber]))
                {
                    continue;
                }

                var columnEnum = headerColumnsArray[columNumber];

                switch (columnEnum)
                {
                    case ProjectColumn.ProjectId:
                        projectDto.ProjectName = valueColumnsArray[columNumber];
                        break;
                    case ProjectColumn.ProjectDescription:
                        projectDto.ProjectDescription = valueColumnsArray[columNumber];
                        break;
                    case ProjectColumn.ProjectLifeCycle:
                        // The checks are independent and compare case-insensitively under the
                        // current culture; text that matches none of them leaves the Planning
                        // default, and if two resource texts were equal, the later check would
                        // win.
                        if (valueColumnsArray[columNumber].Equals(ProjectTaskResource.LifeCycle_InPlanning, StringComparison.CurrentCultureIgnoreCase))
                        {
                            projectDto.ProjectLifeCycle = ProjectLifeCycle.Planning;
                        }

                        if (valueColumnsArray[columNumber].Equals(ProjectTaskResource.LifeCylce_Active, StringComparison.CurrentCultureIgnoreCase))
                        {
                            projectDto.ProjectLifeCycle = ProjectLifeCycle.Active;
                        }

                        if (valueColumnsArray[columNumber].Equals(ProjectTaskResource.LifeCylce_Done, StringComparison.CurrentCultureIgnoreCase))
                        {
                            projectDto.ProjectLifeCycle = ProjectLifeCycle.Done;
                        }

                        if (valueColumnsArray[columNumber].Equals(ProjectTaskResource.LifeCycle_Deleted, StringComparison.CurrentCultureIgnoreCase))
                        {
                            projectDto.ProjectLifeCycle = ProjectLifeCycle.Deleted;
                        }

                        break;
                    case ProjectColumn.TextColor:
                        // Color.FromName returns a known color for a recognised name; for anything
                        // else the result is not a known color, and the text goes to
                        // ColorTranslator.FromHtml, which reads the "#RRGGBB" form written by
                        // export. No exception from FromHtml is caught here, so bad color text
                        // ends the import of the row.
                        Color color = Color.FromName(valueColumnsArray[columNumber]);
                        if (!color.IsKnownColor)
                        {
                            color = ColorTranslator.FromHtml(valueColumnsArray[columNumber]);
                        }

                        projectDto.TextColor = color.ToArgb();
                        break;
                    case ProjectColumn.BackgroundColor:
                        // Same two-step parse as the text color, reusing the variable declared in
                        // the TextColor section.
                        color = Color.FromName(valueColumnsArray[columNumber]);
                        if (!color.IsKnownColor)
                        {
                            color = ColorTranslator.FromHtml(valueColumnsArray[columNumber]);
                        }

                        projectDto.BackgroundColor = color.ToArgb();
                        break;
                    case ProjectColumn.StartDate:
                        DateTime startDate;
                        // A date that fails to parse is dropped silently, and StartDate stays
                        // unset.
                        if (DateTime.TryParse(valueColumnsArray[columNumber], out startDate))
                        {
                            projectDto.StartDate = startDate;
                        }

                        break;
                    case ProjectColumn.EndDate:
                        DateTime endDate;
                        if (DateTime.TryParse(valueColumnsArray[columNumber], out endDate))
                        {
                            projectDto.EndDate = endDate;
                        }

                        break;
                    case ProjectColumn.MaxWorkingTime:
                        double workingTime;
                        // Parsed with the current culture; a failure leaves MaxWorkingTime unset.
                        if (double.TryParse(valueColumnsArray[columNumber], out workingTime))
                        {
                            projectDto.MaxWorkingTime = workingTime;
                        }

                        break;
                    case ProjectColumn.CustomerName:
                        // Both customer columns share one CustomerDto, created by whichever column
                        // comes first in the row, so their order in the header does not matter.
                        if (projectDto.Customer == null)
                        {
                            projectDto.Customer = new CustomerDto() { CustomerName = valueColumnsArray[columNumber] };
                        }
                        else
                        {
                            projectDto.Customer.CustomerName = valueColumnsArray[columNumber];
                        }

                        break;
                    case ProjectColumn.CustomerRefNr:
                        if (projectDto.Customer == null)
                        {
                            projectDto.Customer = new CustomerDto() { CustomerRefNr = valueColumnsArray[columNumber] };
                        }
                        else
                        {
                            projectDto.Customer.CustomerRefNr = valueColumnsArray[columNumber];
                        }

                        break;
                    case ProjectColumn.ProjectState:
                        // Unmatched text leaves ManualProjectState at whatever the new DTO holds.
                        if (valueColumnsArray[columNumber].Equals(ProjectTaskResource.ProjectState_Calculated, StringComparison.CurrentCultureIgnoreCase))
                        {
                            projectDto.ManualProjectState = ProjectState.Calculated;
                        }

                        if (valueColumnsArray[columNumber].Equals(ProjectTaskResource.ProjectState_Green, StringComparison.CurrentCultureIgnoreCase))
                        {
                            projectDto.ManualProjectState = ProjectState.Green;
                        }

                        if (valueColumnsArray[columNumber].Equals(ProjectTaskResource.ProjectState_Yellow, StringComparison.CurrentCultureIgnoreCase))
                        {
                            projectDto.ManualProjectState = ProjectState.Yellow;
                        }

                        if (valueColumnsArray[columNumber].Equals(ProjectTaskResource.ProjectState_Red, StringComparison.CurrentCultureIgnoreCase))
                        {
                            projectDto.ManualProjectState = ProjectState.Red;
                        }

                        break;
                    case ProjectColumn.StateDescription:
                        projectDto.ProjectStateDescription = valueColumnsArray[columNumber];
                        break;
                    case ProjectColumn.InheritCommonTasks:
                        // Reverses the export mapping: Yes clears DontInheritCommonTasks and No
                        // sets it; any other text keeps the default false, so the project
                        // inherits.
                        if (valueColumnsArray[columNumber].Equals(CoreResource.Yes, StringComparison.CurrentCultureIgnoreCase))
                        {
                            projectDto.DontInheritCommonTasks = false;
                        }

                        if (valueColumnsArray[columNumber].Equals(CoreResource.No, StringComparison.CurrentCultureIgnoreCase))
                        {
                            projectDto.DontInheritCommonTasks = true;
                        }

                        break;
                    case ProjectColumn.OrderBased:
                        // Yes and No are matched against the same CoreResource texts used by
                        // export; other text keeps IsOrderBased false.
                        if (valueColumnsArray[columNumber].Equals(CoreResource.Yes, StringComparison.CurrentCultureIgnoreCase))
                        {
                            projectDto.IsOrderBased = true;
                        }

                        if (valueColumnsArray[columNumber].Equals(CoreResource.No, StringComparison.CurrentCultureIgnoreCase))
                        {
                            projectDto.IsOrderBased = false;
                        }

                        break;
                    case ProjectColumn.CostCenter:
                        projectDto.CostCenter = valueColumnsArray[columNumber];
                        break;
                    case ProjectColumn.OrderType:
                        // Only the three resource texts are recognised; other text leaves
                        // OrderType unchanged.
                        if (valueColumnsArray[columNumber].Equals(ProjectTaskResource.OrderType_Undefined, StringComparison.CurrentCultureIgnoreCase))
                        {
                            projectDto.OrderType = OrderType.Undefined;
                        }

                        if (valueColumnsArray[columNumber].Equals(ProjectTaskResource.OrderType_PrivateSector, StringComparison.CurrentCultureIgnoreCase))
                        {
                            projectDto.OrderType = OrderType.PrivateSector;
                        }

                        if (valueColumnsArray[columNumber].Equals(ProjectTaskResource.OrderType_PublicService, StringComparison.CurrentCultureIgnoreCase))
                        {
                            projectDto.OrderType = OrderType.PublicService;
                        }

                        break;
                    case ProjectColumn.ContractId:
                        projectDto.ContractId = valueColumnsArray[columNumber];
                        break;
                    case ProjectColumn.PlaceOfServiceProvision:
                        projectDto.PlaceOfServiceProvision = valueColumnsArray[columNumber];
                        break;
                    case ProjectColumn.ChargingJourneyTime:
                        double chargingJourneyTime;
                        // The value is stored only if it parses; otherwise ChargingJourneyTime
                        // keeps its default.
                        if (double.TryParse(valueColumnsArray[columNumber], out chargingJourneyTime))
                        {
                            projectDto.ChargingJourneyTime = chargingJourneyTime;
                        }

                        break;
                    case ProjectColumn.YellowTrafficLight:
                        double yellowTrafficLight;
                        // A threshold that fails to parse keeps its preset value, 1.00 for yellow
                        // and 2.00 for red.
                        if (double.TryParse(valueColumnsArray[columNumber], out yellowTrafficLight))
                        {
                            projectDto.YellowTrafficLight = yellowTrafficLight;
                        }

                        break;
                    case ProjectColumn.RedTrafficLight:
                        double redTrafficLight;
                        if (double.TryParse(valueColumnsArray[columNumber], out redTrafficLight))
                        {
                            projectDto.RedTrafficLight = redTrafficLight;
                        }

                        break;
                    case ProjectColumn.Account:
                        // The account is copied only for a principal with the import role.
                        if (isCurrentUserAvailableForMonetaryFields)
                        {
                            projectDto.Account = valueColumnsArray[columNumber];
                        }

                        break;
                    case ProjectColumn.PricePerHour:
                        double pricePerHour;
                        // With the role and a parsable number, the price also sets IsPaid: "45.50"
                        // gives IsPaid true, while "0" gives false. A failed parse or a missing
                        // role leaves both the price and IsPaid untouched.
                        if (isCurrentUserAvailableForMonetaryFields && double.TryParse(valueColumnsArray[columNumber], out pricePerHour))
                        {
                            projectDto.PricePerHour = pricePerHour;
                            projectDto.IsPaid = pricePerHour > 0;
                        }

                        break;
                    case ProjectColumn.Vat:
                        double vat;
                        // VAT needs both the role and a parsable number; otherwise it stays unset.
                        if (isCurrentUserAvailableForMonetaryFields && double.TryParse(valueColumnsArray[columNumber], out vat))
                        {
                            projectDto.Vat = vat;
                        }

                        break;
                    case ProjectColumn.Currency:
                        if (isCurrentUserAvailableForMonetaryFields)
                        {
                            // With the role, the cell replaces the culture currency symbol preset
                            // above; without it, the symbol remains.
                            projectDto.Currency = valueColumnsArray[columNumber];
                        }

                        break;
                    case ProjectColumn.RoundPrecisionInMinutes:
                        if (isCurrentUserAvailableForMonetaryFields)
                        {
                            int precisionInMinutes;
                            // A result below 1 is raised to 1, and unparsable text also gives 1:
                            // "15" becomes 15, while "0", "-5" and "abc" each become 1.
                            projectDto.RoundPrecisionInMinutes = int.TryParse(valueColumnsArray[columNumber], out precisionInMinutes) ? Math.Max(1, precisionInMinutes) : 1;
                        }

                        break;
                    case ProjectColumn.Rounding:
                        // Without the role, Rounding stays NotRounded from the defaults whatever
                        // the cell says.
                        if (isCurrentUserAvailableForMonetaryFields)
                        {
                            if (valueColumnsArray[columNumber].Equals(ProjectTaskResource.Rounding_NotRounded, StringComparison.CurrentCultureIgnoreCase))
                            {
                                projectDto.Rounding = Rounding.NotRounded;
                            }

                            if (valueColumnsArray[columNumber].Equals(ProjectTaskResource.Rounding_Rounded, StringComparison.CurrentCultureIgnoreCase))
                            {
                                projectDto.Rounding = Rounding.Rounded;
                            }

                            if (valueColumnsArray[columNumber].Equals(ProjectTaskResource.Rounding_RoundUp, StringComparison.CurrentCultureIgnoreCase))
                            {
                                projectDto.Rounding = Rounding.RoundUp;
                            }

                            if (valueColumnsArray[columNumber].Equals(ProjectTaskResource.Rounding_RoundDown, StringComparison.CurrentCultureIgnoreCase))
                            {
                                projectDto.Rounding = Rounding.RoundDown;
                            }
                        }

                        break;
                    case ProjectColumn.ProjectAvailibility:
                        // Matched against the same resource texts used by export; unmatched text
                        // leaves ProjectAvailability unchanged.
                        if (valueColumnsArray[columNumber].Equals(ProjectTaskResource.AvailableForAll, StringComparison.CurrentCultureIgnoreCase))
                        {
                            projectDto.ProjectAvailability = ProjectAvailability.AvailableForAll;
                        }

                        if (valueColumnsArray[columNumber].Equals(ProjectTaskResource.AvailableForSelected, StringComparison.CurrentCultureIgnoreCase))
                        {
                            projectDto.ProjectAvailability = ProjectAvailability.AvailableForSelected;
                        }

                        if (valueColumnsArray[columNumber].Equals(ProjectTaskResource.AvailableForNone, StringComparison.CurrentCultureIgnoreCase))
                        {
                            projectDto.ProjectAvailability = ProjectAvailability.AvailableForNone;
                        }

                        break;
                    case ProjectColumn.ParentProjectId:
                        // Only the parent's name is set, mirroring export.
                        projectDto.ParentProjectName = valueColumnsArray[columNumber];
                        break;
                    case ProjectColumn.ProjectOwner:
                        // A new profile object is created that carries only the name taken from
                        // the cell; its other fields stay at their defaults.
                        projectDto.ProjectOwner = new Core.Services.AuthenticationService.Dto.UserProfileDto()
                        {
                            SaveAsName = valueColumnsArray[columNumber]
                        };
                        break;
                    default:
                        // A header with no case here and a non-empty cell throws, and the whole
                        // row is abandoned.
                        throw new ArgumentOutOfRangeException();
                }
            }

            return projectDto;
        }
    }
}
