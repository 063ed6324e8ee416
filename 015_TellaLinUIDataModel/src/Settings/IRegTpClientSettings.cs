/*
 * Declares client options: the closing prompt, standard report, product line and viewing system,
 * which rows and changes to show, a report footer, the last terminal sync time, and colors for
 * break, active, missing, updated and preview rows.
 */
using TellaLin.Enums.Core;
using TellaLin.Enums.Settings;
using System;

namespace TellaLin.UIDataModel.Settings
{
    public interface IRegTpClientSettings
    {
        bool AskOnClose { get; set; }
        string StandardReport { get; set; }
        /// <summary>
        /// Nullable, so besides true and false there is an unset state that callers must handle.
        /// </summary>
        bool? IsTouchSelectionEnabled { get; set; }
        string ApplicationKey { get; set; }
        ProductLine ProductLine{get;set;}
        ViewingSystem ViewingSystem { get; set; }
        bool ShowWeekends { get; set; }
        bool ShowHolidays { get; set; }
        bool ShowBreaks { get; set; }
        bool ShowWeekdays { get; set; }
        bool ShowMissingdays { get; set; }
        bool ShowTimeEntryPopups { get; set; }
        bool ShowChanges { get; set; }
        string ReportFooter { get; set; }
        DateTime LastTerminalSync { get; set; }
        /// <summary>
        /// Colors are plain ints, one background value and one text value per display state.
        /// </summary>
        int BreakBackgroundColor { get; set; }
        int BreakTextColor { get; set; }
        int ActiveBackgroundColor { get; set; }
        int ActiveTextColor { get; set; }
        int MissingBackgroundColor { get; set; }
        int MissingTextColor { get; set; }
        int UpdatedBackgroundColor { get; set; }
        int UpdatedTextColor { get; set; }
        int DataPreviewBackgroundColor { get; set; }
        int DataPreviewTextColor { get; set; }
    }
}
