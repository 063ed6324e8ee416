/*
 * Stores the time sheet grid layout (each column's visibility, display position and width) and the
 * sort column and direction. It uses the key-value getters and setters of RegistryBase, with
 * "TimeSheet" passed to the base constructor. The parameterless constructor fills the settings
 * from stored values, with defaults for anything missing. The three-argument constructor reads
 * nothing and takes the caller's columns and sort state, so a later Save writes them. Each
 * column's keys are its enum member name plus a suffix, so renaming a TimeSheetColumn member
 * orphans its stored values.
 */
using System;
using System.Collections.Generic;
using TellaLin.UIDataModel.Grids;

namespace TellaLin.Business.Client.Registry
{
    /// <summary>
    /// Holds the timesheet column positions, sizes and the sorting.
    /// </summary><remarks>Is located in TpClientComponents to be able to access the column properties.</remarks>
    internal class RegTimeSheetSettings : RegistryBase
    {
        #region Properties

        /// <summary>
        /// Information about all columns.
        /// </summary>
        public TimeSheetColumns Columns
        {
            get { return columns; }
        }

        /// <summary>
        /// Column to sort for.
        /// </summary>
        public TimeSheetColumn SortColumn { get; set; }
        /// <summary>
        /// Sorting order (1 = asc, -1 = desc).
        /// </summary>
        public int SortOrder { get; set; }
        #endregion

        #region Member Fields
        /// <summary>
        /// Readonly only blocks assignment outside constructors. The three-argument constructor
        /// replaces this instance, and callers change layout through the collections reached via
        /// Columns.
        /// </summary>
        private readonly TimeSheetColumns columns = new TimeSheetColumns();
        /// <summary>
        /// Fallback widths for ReadEntries. Every TimeSheetColumn member needs an entry here,
        /// because the dictionary indexer throws KeyNotFoundException for a missing key.
        /// </summary>
        private readonly Dictionary<TimeSheetColumn, int> defaultSizes = new Dictionary<TimeSheetColumn, int>
        {
            {TimeSheetColumn.Date, 80},
            {TimeSheetColumn.Day, 36},
            {TimeSheetColumn.Paid, 50},
            {TimeSheetColumn.Description, 200},
            {TimeSheetColumn.ProjectDisplayName, 160},
            {TimeSheetColumn.Project, 100},
            {TimeSheetColumn.ProjectDescription, 160},
            {TimeSheetColumn.Task, 100},
            {TimeSheetColumn.TaskId, 100},
            {TimeSheetColumn.TaskDescription, 160},
            {TimeSheetColumn.Start, 120},
            {TimeSheetColumn.End, 120},
            {TimeSheetColumn.Worktime, 60},
            {TimeSheetColumn.Break, 160},
            {TimeSheetColumn.Leave, 60},
            {TimeSheetColumn.Overtime, 60},
            {TimeSheetColumn.Sick, 60},
            {TimeSheetColumn.Journey, 60},
            {TimeSheetColumn.CustomerName, 160},
            {TimeSheetColumn.CustomerRefNr, 100},
            {TimeSheetColumn.IsImportant, 100},
            {TimeSheetColumn.IsOnSite, 50},
            {TimeSheetColumn.Created, 120},
            {TimeSheetColumn.CreatedBy, 100},
            {TimeSheetColumn.LastUpdate, 120},
            {TimeSheetColumn.LastUpdateBy, 100}
        };
        #endregion

        #region C'tors and Dtor

        /// <summary>
        /// Creates an instance and initalizes some properties.
        /// </summary>
        public RegTimeSheetSettings() : base("TimeSheet")
        {
            // Without this call the columns collections stay as constructed and SortColumn and
            // SortOrder keep their type defaults.
            ReadEntries();
        }

        /// <summary>
        /// Creates an instance and initalizes some properties.
        /// </summary>
        public RegTimeSheetSettings(TimeSheetColumns columnsParameter,  TimeSheetColumn sortColumn, int sortOrder) : base("TimeSheet")
        {
            columns = columnsParameter;
            SortColumn = sortColumn;
            SortOrder = sortOrder;
        }

        #endregion

        #region Methods
        private void ReadEntries()
        {
            foreach (TimeSheetColumn column in Enum.GetValues(typeof(TimeSheetColumn)))
            {
                // All columns start visible except Description and IsImportant.
                bool defaultValue = column != TimeSheetColumn.Description && column != TimeSheetColumn.IsImportant;

                // Keys come from the enum name, e.g. TimeSheetColumn.Date gives "Date_Visible",
                // "Date_Index" and "Date_Width".
                columns.Visibility[column] = GetBoolean(column + "_Visible", defaultValue);
                // The default position is the member's numeric value, e.g. a member with value 2
                // defaults to index 2.
                columns.DisplayIndex[column] = GetInteger(column + "_Index", (int) column);
                columns.Width[column] = GetInteger(column + "_Width", defaultSizes[column]);
            }

            TimeSheetColumn sortColumnFromRegistry;
            // The parse ignores case, so "date" and "DATE" both give Date. Text that matches
            // nothing leaves the default Date.
            if (
                !Enum.TryParse(GetString("SortColumn", TimeSheetColumn.Date.ToString()), true,
                               out sortColumnFromRegistry))
            {
                sortColumnFromRegistry = TimeSheetColumn.Date;
            }

            SortColumn = sortColumnFromRegistry;
            // Only "asc" in any letter case gives 1. Every other stored text, e.g. "desc" or "x",
            // gives -1.
            SortOrder = GetString("SortOrder", "asc").ToLowerInvariant() == "asc" ? 1 : -1;
        }

        /// <summary>
        /// Writes the settings from the instance memory to the registry.
        /// </summary>
        public void Save()
        {
            // Three keys are written for every enum member, so the three collections must hold an
            // entry for each member, including collections passed to the three-argument
            // constructor.
            foreach (TimeSheetColumn column in Enum.GetValues(typeof(TimeSheetColumn)))
            {
                SetBoolean(column + "_Visible", columns.Visibility[column]);
                SetInteger(column + "_Index", columns.DisplayIndex[column]);
                SetInteger(column + "_Width", columns.Width[column]);
            }

            // The enum name is written, which the case-insensitive parse in ReadEntries reads
            // back.
            SetString("SortColumn", SortColumn.ToString());
            // Any value other than 1, including 0, is written as "desc" and so reads back as -1.
            SetString("SortOrder", SortOrder == 1 ? "asc" : "desc");
        }
        #endregion
    }
}
