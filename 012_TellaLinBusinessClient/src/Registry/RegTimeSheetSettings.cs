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
        private readonly TimeSheetColumns columns = new TimeSheetColumns();
        private readonly Dictionary<TimeSheetColumn, int> defaultSizes = new Dictionary<TimeSheetColumn, int>
        {
            {TimeSheetColumn.Date, 80},
            {TimeSheetColumn.WeekDay, 36},
            {TimeSheetColumn.CalW, 50},
            {TimeSheetColumn.Comment, 200},
            {TimeSheetColumn.TimeEventFrom, 120},
            {TimeSheetColumn.TimeEventTill, 120},
            {TimeSheetColumn.Duration, 120},
            {TimeSheetColumn.Break, 160},
            {TimeSheetColumn.ObligatoryBreak, 160},
            {TimeSheetColumn.EditedBreak, 160},
            {TimeSheetColumn.TimeOfAccountTime, 60},
            {TimeSheetColumn.EvaluatedTime, 60},
            {TimeSheetColumn.PayrolledTime, 60},
            {TimeSheetColumn.PayrolledBonus, 60},
            {TimeSheetColumn.SawnTime, 60},
            {TimeSheetColumn.BonusInPercent, 60},
            {TimeSheetColumn.EvaluatedBonusInPercent, 60},
            {TimeSheetColumn.EvaluatedBonus, 60},
            {TimeSheetColumn.AddTime, 120},
            {TimeSheetColumn.AccountTime, 60},
            {TimeSheetColumn.EarningsInMoney, 60},
            {TimeSheetColumn.WorkingFactor, 60},
            {TimeSheetColumn.Importance, 100},
            {TimeSheetColumn.Column1, 100},
            {TimeSheetColumn.Column2, 100},
            {TimeSheetColumn.Column3, 100}
        };
        #endregion

        #region C'tors and Dtor

        /// <summary>
        /// Creates an instance and initalizes some properties.
        /// </summary>
        public RegTimeSheetSettings() : base("TimeSheet")
        {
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
                bool defaultValue = column != TimeSheetColumn.Comment && column != TimeSheetColumn.Importance && column != TimeSheetColumn.Column1;

                columns.Visibility[column] = GetBoolean(column + "_Visible", defaultValue);
                columns.DisplayIndex[column] = GetInteger(column + "_Index", (int) column);
                columns.Width[column] = GetInteger(column + "_Width", defaultSizes[column]);
            }

            TimeSheetColumn sortColumnFromRegistry;
            if (
                !Enum.TryParse(GetString("SortColumn", TimeSheetColumn.Date.ToString()), true,
                               out sortColumnFromRegistry))
            {
                sortColumnFromRegistry = TimeSheetColumn.Date;
            }

            SortColumn = sortColumnFromRegistry;
            SortOrder = GetString("SortOrder", "asc").ToLowerInvariant() == "asc" ? 1 : -1;
        }

        /// <summary>
        /// Writes the settings from the instance memory to the registry.
        /// </summary>
        public void Save()
        {
            foreach (TimeSheetColumn column in Enum.GetValues(typeof(TimeSheetColumn)))
            {
                SetBoolean(column + "_Visible", columns.Visibility[column]);
                SetInteger(column + "_Index", columns.DisplayIndex[column]);
                SetInteger(column + "_Width", columns.Width[column]);
            }

            SetString("SortColumn", SortColumn.ToString());
            SetString("SortOrder", SortOrder == 1 ? "asc" : "desc");
        }
        #endregion
    }
}
