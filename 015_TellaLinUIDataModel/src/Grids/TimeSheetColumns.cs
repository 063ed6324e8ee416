/*
 * Holds per-column layout for the time sheet grid in four dictionaries keyed by TimeSheetColumn.
 * The constructor fills visibility, display index and width for every column, while Header stays
 * empty until SetColumn is called for a column.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace TellaLin.UIDataModel.Grids
{
    public class TimeSheetColumns
    {
        public Dictionary<TimeSheetColumn, bool> Visibility { get; } = new Dictionary<TimeSheetColumn, bool>();
        public Dictionary<TimeSheetColumn, int> DisplayIndex { get; } = new Dictionary<TimeSheetColumn, int>();
        public Dictionary<TimeSheetColumn, ColumnHeader> Header { get; } = new Dictionary<TimeSheetColumn, ColumnHeader>();
        public Dictionary<TimeSheetColumn, int> Width { get; } = new Dictionary<TimeSheetColumn, int>();

        /// <summary>
        /// Defaults: each column is visible, its display index equals its enum value (Date 0, Day
        /// 1), and its width is 0.
        /// </summary>
        public TimeSheetColumns()
        {
            foreach (TimeSheetColumn index in Enum.GetValues(typeof(TimeSheetColumn)))
            {
                Visibility.Add(index, true);
                DisplayIndex.Add(index, (int)index);
                Width.Add(index, 0);
            }
        }

        public void SetColumn(TimeSheetColumn column, ColumnHeader columnHeader)
        {
            // Dictionary.Add throws on an existing key, so an earlier header for the same column
            // is removed first.
            if(Header.ContainsKey(column))
            {
                Header.Remove(column);
            }

            Header.Add(column, columnHeader);
        }
    }
}
