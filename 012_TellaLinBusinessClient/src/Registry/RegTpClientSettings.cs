using System;
using System.Drawing;
using System.Globalization;
using TellaLin.Enums.Core;
using TellaLin.Enums.Settings;
using TellaLin.UIDataModel.Settings;
using PrilaVia.Utils;

namespace TellaLin.Business.Client.Registry
{
    /// <summary>
    /// Client settings for the time sheet display, the product selection and the highlight colors,
    /// kept under "TpClient".
    /// </summary>
    internal class RegTpClientSettings : RegistryBase, IRegTpClientSettings
    {
        #region Member Fields
        /// <summary>
        /// Stored in place of an empty or null ReportFooter. On read it becomes a single space.
        /// </summary>
        private const string EMPTY_STRING_PLACEHOLDER = "^";
        #endregion

        #region Properties

        /// <summary>
        /// If true there is a precaution at closing (title and maximized are lost).
        /// </summary>
        public bool AskOnClose { get; set; }

        /// <summary>
        /// Standard report/view for the time sheet.
        /// </summary>
        public string StandardReport { get; set; }
        
        /// <summary>
        /// Gets or sets whether the touch selection mode is enabled.
        /// </summary>
        public bool? IsTouchSelectionEnabled { get; set; }

        /// <summary>
        /// Gets or sets the productive application key that should start.
        /// </summary>
        public string ApplicationKey { get; set; }

        /// <summary>
        /// Gets or sets the product line that was selected at the last usage.
        /// </summary>
        public ProductLine ProductLine
        {
            // ProductLine has no stored value of its own. It is derived from ApplicationKey, and
            // setting it overwrites ApplicationKey.
            get { return ProductLineHelper.ToProductLine(ApplicationKey); }
            set { ApplicationKey = ProductLineHelper.ToApplicationKey(value); }
        }

        /// <summary>
        /// The viewing system that is selected (60 or 100).
        /// </summary>
        public ViewingSystem ViewingSystem { get; set; }

        /// <summary>
        /// If true weekends are highlighted in time sheet.
        /// </summary>
        public bool ShowWeekends { get; set; }
        /// <summary>
        /// If true holidays are highlighted in time sheet.
        /// </summary>
        public bool ShowHolidays { get; set; }
        /// <summary>
        /// If true breaks are highlighted in time sheet.
        /// </summary>
        public bool ShowBreaks { get; set; }
        /// <summary>
        /// If true weekdays are highlighted in time sheet.
        /// </summary>
        public bool ShowWeekdays { get; set; }
        /// <summary>
        /// If true missingdays are highlighted in time sheet.
        /// </summary>
        public bool ShowMissingdays { get; set; }
        /// <summary>
        /// If true a popup with the time-event details is shown in time sheet.
        /// </summary>
        public bool ShowTimeEntryPopups { get; set; }
        /// <summary>
        /// Is true enquiries about ChangeReason fields after change of a time-event throw a message.
        /// </summary>
        public bool ShowChanges { get; set; }
        /// <summary>
        /// The footer text printed on reports.
        /// </summary>
        public string ReportFooter { get; set; }
        /// <summary>
        /// The time of the last terminal synchronization.
        /// </summary>
        public DateTime LastTerminalSync { get; set; }

        /// <summary>
        /// ARGB (&amp; ~(0xff &lt;&lt; 24)) of the background color for breaks.
        /// </summary>
        public Int32 BreakBackgroundColor { get; set; }
        /// <summary>
        /// ARGB (&amp; ~(0xff &lt;&lt; 24)) of the text color for breaks.
        /// </summary>
        public Int32 BreakTextColor { get; set; }
        /// <summary>
        /// ARGB (&amp; ~(0xff &lt;&lt; 24)) of the background color for active time-spans.
        /// </summary>
        public Int32 ActiveBackgroundColor { get; set; }
        /// <summary>
        /// ARGB (&amp; ~(0xff &lt;&lt; 24)) of the text color for active time-spans.
        /// </summary>
        public Int32 ActiveTextColor { get; set; }
        /// <summary>
        /// ARGB (&amp; ~(0xff &lt;&lt; 24)) of the background color for missing days.
        /// </summary>
        public Int32 MissingBackgroundColor { get; set; }
        /// <summary>
        /// ARGB (&amp; ~(0xff &lt;&lt; 24)) of the text color for missing days.
        /// </summary>
        public Int32 MissingTextColor { get; set; }
        /// <summary>
        /// ARGB (&amp; ~(0xff &lt;&lt; 24)) of the background color for manipulated time-events.
        /// </summary>
        public Int32 UpdatedBackgroundColor { get; set; }
        /// <summary>
        /// ARGB (&amp; ~(0xff &lt;&lt; 24)) of the text color for manipulated time-events.
        /// </summary>
        public Int32 UpdatedTextColor { get; set; }
        /// <summary>
        /// ARGB (&amp; ~(0xff &lt;&lt; 24)) of the background color for the data preview.
        /// </summary>
        public Int32 DataPreviewBackgroundColor { get; set; }
        /// <summary>
        /// ARGB (&amp; ~(0xff &lt;&lt; 24)) of the text color for the data preview.
        /// </summary>
        public Int32 DataPreviewTextColor { get; set; }

        #endregion

        #region C'tors and Dtor

        /// <summary>
        /// Constructor.
        /// </summary>
        public RegTpClientSettings() : base("TpClient")
        {
            // Values are loaded once, at construction. Property changes reach the registry only
            // through Save.
            ReadEntries();
        }

        #endregion


        private void ReadEntries()
        {
            AskOnClose = GetBoolean("AskOnClose", true);
            StandardReport = GetString("StandardReport", "UserTimeSheet");
            // Null by default: the property stays null until a value has been stored.
            IsTouchSelectionEnabled = GetBoolean("IsTouchSelectionEnabled",new bool?());
            ApplicationKey = GetString("ApplicationKey",string.Empty);

            ViewingSystem viewingSystem;
            // Parsing ignores case, and a numeric string is accepted even when no member has that
            // value. Any other text falls back to System60.
            if (Enum.TryParse(GetString("ViewingSystem", ViewingSystem.System60.ToString()), true, out viewingSystem))
            {
                ViewingSystem = viewingSystem;
            }
            else
            {
                ViewingSystem = ViewingSystem.System60;
            }

            ShowWeekends = GetBoolean("ShowWeekends", true);
            ShowHolidays = GetBoolean("ShowHolidays", true);
            ShowBreaks = GetBoolean("ShowBreaks", true);
            ShowWeekdays = GetBoolean("ShowWeekdays", true);
            ShowMissingdays = GetBoolean("ShowMissingdays", false);
            ShowTimeEntryPopups = GetBoolean("ShowTimeEntryPopups", false);
            ShowChanges = GetBoolean("ShowChanges", false);
            ReportFooter = GetString("ReportFooter", ("{{de:Erstellt mit TellaLin - die Zeiterfassung die Mehr kann!}{en:Printed with TellaLin - the time-recording, that can do more.}}").Translate());
            // The placeholder becomes a single space and is not trimmed. Any other value is
            // trimmed, so a saved " " comes back as an empty string and is stored as the
            // placeholder on the next Save.
            ReportFooter = ReportFooter == EMPTY_STRING_PLACEHOLDER ? " " : ReportFooter.Trim();

            // Colors are stored as full ToArgb values, alpha included. Color.White, for example,
            // is stored as -1 (0xFFFFFFFF), and Transparent has alpha 0.
            BreakBackgroundColor = GetInteger("BreakBackgroundColor", Color.Transparent.ToArgb());
            BreakTextColor = GetInteger("BreakTextColor", Color.CornflowerBlue.ToArgb());
            ActiveBackgroundColor = GetInteger("ActiveBackgroundColor", Color.Transparent.ToArgb());
            ActiveTextColor = GetInteger("ActiveTextColor", Color.Firebrick.ToArgb());
            MissingBackgroundColor = GetInteger("MissingBackgroundColor", Color.DarkKhaki.ToArgb());
            MissingTextColor = GetInteger("MissingTextColor", Color.White.ToArgb());
            UpdatedBackgroundColor = GetInteger("UpdatedBackgroundColor", Color.GreenYellow.ToArgb());
            UpdatedTextColor = GetInteger("UpdatedTextColor", Color.Black.ToArgb());

            // FromArgb(255, 240, 255, 240) is 0xFFF0FFF0.
            DataPreviewBackgroundColor = GetInteger("DataPreviewBackgroundColor", Color.FromArgb(255, 240, 255, 240).ToArgb());
            DataPreviewTextColor = GetInteger("DataPreviewTextColor", Color.Chocolate.ToArgb());

            DateTime timeStampLastTerminalSync;
            // Written and parsed with the invariant culture, so the stored text does not depend on
            // the user's locale. A missing or unparseable value gives today at midnight.
            if (DateTime.TryParse(GetString("LastTerminalSync",
                        DateTime.Today.ToString(CultureInfo.InvariantCulture)), CultureInfo.InvariantCulture, DateTimeStyles.None, out timeStampLastTerminalSync))
                LastTerminalSync = timeStampLastTerminalSync;
            else
                LastTerminalSync = DateTime.Today;
        }

        /// <summary>
        /// Writes the settings from the instance memory to the registry.
        /// </summary>
        public void Save()
        {
            SetBoolean("AskOnClose", AskOnClose);
            SetString("StandardReport", StandardReport);
            SetString("ApplicationKey", ApplicationKey);
            // A null value is not written. Whatever is already stored stays, so setting the
            // property to null does not remove an earlier true or false.
            if (IsTouchSelectionEnabled.HasValue)
                SetBoolean("IsTouchSelectionEnabled", IsTouchSelectionEnabled.Value);
            SetString("ViewingSystem", ViewingSystem.ToString());
            SetBoolean("ShowWeekends", ShowWeekends);
            SetBoolean("ShowHolidays", ShowHolidays);
            SetBoolean("ShowBreaks", ShowBreaks);
            SetBoolean("ShowWeekdays", ShowWeekdays);
            SetBoolean("ShowMissingdays", ShowMissingdays);
            SetBoolean("ShowTimeEntryPopups", ShowTimeEntryPopups);
            SetBoolean("ShowChanges", ShowChanges);

            SetInteger("BreakBackgroundColor", BreakBackgroundColor);
            SetInteger("BreakTextColor", BreakTextColor);
            SetInteger("ActiveBackgroundColor", ActiveBackgroundColor);
            SetInteger("ActiveTextColor", ActiveTextColor);
            SetInteger("MissingBackgroundColor", MissingBackgroundColor);
            SetInteger("MissingTextColor", MissingTextColor);
            SetInteger("UpdatedBackgroundColor", UpdatedBackgroundColor);
            SetInteger("UpdatedTextColor", UpdatedTextColor);
            SetInteger("DataPreviewBackgroundColor", DataPreviewBackgroundColor);
            SetInteger("DataPreviewTextColor", DataPreviewTextColor);

            // An empty or null footer is written as the placeholder, never as an empty string.
            SetString("ReportFooter", string.IsNullOrEmpty(ReportFooter) ? EMPTY_STRING_PLACEHOLDER : ReportFooter);
            SetString("LastTerminalSync", LastTerminalSync.ToString(CultureInfo.InvariantCulture));
        }
    }
}
