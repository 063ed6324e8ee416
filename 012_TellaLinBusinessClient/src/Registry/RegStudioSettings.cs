using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using PrilaVia.Utils;
using TellaLin.UIDataModel.Settings;

namespace TellaLin.Business.Client.Registry
{
    /// <summary>
    /// Holds the settings for rentaVio and tpProject.
    /// </summary>
    internal class RegStudioSettings : RegistryBase, IRegRentaVioSettings
    {
        #region Member Fields

        private string passwordForClosing;
        private bool anonymizeUserInformations;
        private Size rentaVioWindowSize;
        private bool rentaVioWindowSizeable;
        private bool rentaVioWindowFullScreen;
        private string rentaVioWindowBackground;
        private Size tpProjectWindowSize;
        private bool tpProjectWindowSizeable;
        private string tpProjectWindowBackground;
        private Font titleFont;
        private Font subTitleFont;
        private Font infoFont;
        private Font textFont;
        private Color titleFontColor;
        private Color subTitleFontColor;
        private Color infoFontColor;
        private Color textFontColor;
        private string titleText;
        private string subTitleText;
        private List<string> enabledUserProfiles;
        private int closingCountdown;

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the password for ending rentaVio.
        /// </summary>
        public string PasswordForClosing { get { return passwordForClosing; } set { passwordForClosing = value; } }
        /// <summary>
        /// If true usernames are anonymized in rentaVio and tpProject.
        /// </summary>
        public bool AnonymizeUserInformations { get { return anonymizeUserInformations; } set { anonymizeUserInformations = value; } }
        /// <summary>
        /// Enabled user profiles in rentaVio.
        /// </summary>
        public List<string> EnabledUserProfiles { get { return enabledUserProfiles; } set { enabledUserProfiles = value; } }
        /// <summary>
        /// Countdown in seconds before closing the application.
        /// </summary>
        public int ClosingCountdown { get { return closingCountdown; } set { closingCountdown = value; } }

        #region Font attributes

        /// <summary>
        /// Font for titles.
        /// </summary>
        public Font TitleFont { get { return titleFont; } set { titleFont = value; } }
        /// <summary>
        /// Font color for titles.
        /// </summary>
        public Color TitleFontColor { get { return titleFontColor; } set { titleFontColor = value; } }
        /// <summary>
        /// Font for subs.
        /// </summary>
        public Font SubTitleFont { get { return subTitleFont; } set { subTitleFont = value; } }
        /// <summary>
        /// Font color for subs.
        /// </summary>
        public Color SubTitleFontColor { get { return subTitleFontColor; } set { subTitleFontColor = value; } }
        /// <summary>
        /// Font for infos/times.
        /// </summary>
        public Font InfoFont { get { return infoFont; } set { infoFont = value; } }
        /// <summary>
        /// Font color for infos/times.
        /// </summary>
        public Color InfoFontColor { get { return infoFontColor; } set { infoFontColor = value; } }
        /// <summary>
        /// Font for text.
        /// </summary>
        public Font TextFont { get { return textFont; } set { textFont = value; } }
        /// <summary>
        /// Font color for text.
        /// </summary>
        public Color TextFontColor { get { return textFontColor; } set { textFontColor = value; } }

        #endregion

        #region rentaVio and tpProject window

        /// <summary>
        /// The window size of rentaVio. (Default is 910/640)
        /// </summary>
        public Size RentaVioWindowSize { get { return rentaVioWindowSize; } set { rentaVioWindowSize = value; } }
        /// <summary>
        /// If true the window size of rentaVio is sizeable.
        /// </summary>
        public bool RentaVioWindowSizeable { get { return rentaVioWindowSizeable; } set { rentaVioWindowSizeable = value; } }
        /// <summary>
        /// If true rentaVio is shown fullscreen.
        /// </summary>
        public bool RentaVioWindowFullScreen { get { return rentaVioWindowFullScreen; } set { rentaVioWindowFullScreen = value; } }
        /// <summary>
        /// Path to the background for rentaVio.
        /// </summary>
        public string RentaVioWindowBackground { get { return rentaVioWindowBackground; } set { rentaVioWindowBackground = value; } }
        /// <summary>
        /// The window size of tpProject. (Default is 670/470)
        /// </summary>
        public Size TpProjectWindowSize { get { return tpProjectWindowSize; } set { tpProjectWindowSize = value; } }
        /// <summary>
        /// If true the window size of tpProject is sizeable.
        /// </summary>
        public bool TpProjectWindowSizeable { get { return tpProjectWindowSizeable; } set { tpProjectWindowSizeable = value; } }
        /// <summary>
        /// Path to the background for TprProject.
        /// </summary>
        public string TpProjectWindowBackground { get { return tpProjectWindowBackground; } set { tpProjectWindowBackground = value; } }

        /// <summary>
        /// Title text in rentaVio and tpProject.
        /// </summary>
        public string TitleText { get { return titleText; } set { titleText = value; } }
        /// <summary>
        /// Subtitle text in rentaVio and tpProject.
        /// </summary>
        public string SubTitleText { get { return subTitleText; } set { subTitleText = value; } }

        #endregion

        #endregion

        #region C'tors and Dtor

        /// <summary>
        /// Constructor.
        /// </summary>
        public RegStudioSettings() : base("RentaVio")
        {
            // Values are loaded once, at construction. Property changes reach the registry only
            // through Save.
            ReadEntries();
        }

        #endregion

        #region Methods

        /// <summary>
        /// A font is kept as three values, key + "Familiy", key + "Size" and key + "Style". These
        /// suffixes must match SetFont exactly, or stored fonts fall back to the defaults.
        /// </summary>
        private Font GetFont(string key, string defaultFont, int defaultSize, FontStyle defaultStyle)
        {
            string font = GetString(key + "Familiy", defaultFont);
            int size = GetInteger(key + "Size", defaultSize);
            int style = GetInteger(key + "Style", (int)defaultStyle);

            // Size is a whole number of points, so a font read back never has a fractional size.
            return new Font(font, size, (FontStyle)style);
        }

        private void SetFont(string key, Font font)
        {
            SetString(key + "Familiy", font.FontFamily.Name);
            // The cast drops the fraction. A 10.5 pt font is stored and read back as 10 pt.
            SetInteger(key + "Size", (int)font.SizeInPoints);
            SetInteger(key + "Style", (int)font.Style);
        }

        /// <summary>
        /// A stored color is either a known color name such as "Black" or the hex ARGB text that
        /// Color.Name gives for other colors.
        /// </summary>
        private Color GetColor(string key, Color defaultColor)
        {
            string name = GetString(key, defaultColor.Name);
            Color color = Color.FromName(name);
            int argb;
            // Hex text of eight digits parses to the signed ARGB value, so "ff102030" gives the
            // opaque color 0x102030. A name that is neither known nor hex returns the
            // Color.FromName result, whose ARGB is 0.
            if (!color.IsKnownColor && int.TryParse(name, System.Globalization.NumberStyles.HexNumber, null, out argb))
                return Color.FromArgb(argb);
            return color;
        }

        /// <summary>
        /// Reads the settings in to the instance memory.
        /// </summary>
        protected void ReadEntries()
        {
            PasswordForClosing = GetString("PasswordForClosing", string.Empty);
            AnonymizeUserInformations = GetBoolean("AnonymizeUserInformations", false);
            TitleText = GetString("TitleText", string.Empty);
            SubTitleText = GetString("SubTitleText", string.Empty);
            // An empty stored value yields a list with one empty entry, not an empty list. Save
            // joins that entry back to an empty string.
            EnabledUserProfiles = GetString("EnabledUserProfiles", string.Empty).Split('|').ToList();
            // The default countdown is 60 seconds.
            ClosingCountdown = GetInteger("ClosingCountdown", 60);

            TitleFont = GetFont("TitleFont", "Verdana", 22, FontStyle.Bold);
            SubTitleFont = GetFont("SubTitleFont", "Verdana", 16, FontStyle.Bold);
            InfoFont = GetFont("InfoFont", "Verdana", 10, FontStyle.Bold);
            TextFont = GetFont("TextFont", "Verdana", 12, FontStyle.Regular);

            TitleFontColor = GetColor("TitleFontColor", Color.Black);
            SubTitleFontColor = GetColor("SubTitleFontColor", Color.Black);
            InfoFontColor = GetColor("InfoFontColor", Color.Black);
            TextFontColor = GetColor("TextFontColor", Color.Black);

            // Default window sizes are 910 x 640 for rentaVio and 670 x 470 for tpProject.
            int width = GetInteger("RentaVioWindowWidth", 910);
            int height = GetInteger("RentaVioWindowHeight", 640);
            RentaVioWindowSize = new Size(width, height);
            RentaVioWindowSizeable = GetBoolean("RentaVioWindowSizeable", false);
            RentaVioWindowFullScreen = GetBoolean("RentaVioWindowFullScreen", false);
            // Background defaults are bare file names, not full paths.
            RentaVioWindowBackground = GetString("RentaVioWindowBackground", "background.jpg");

            width = GetInteger("TpProjectWindowWidth", 670);
            height = GetInteger("TpProjectWindowHeight", 470);
            TpProjectWindowSize = new Size(width, height);
            TpProjectWindowSizeable = GetBoolean("TpProjectWindowSizeable", false);
            TpProjectWindowBackground = GetString("TpProjectWindowBackground", "project.jpg");
        }

        /// <summary>
        /// Writes the settings from the instance memory to the registry.
        /// </summary>
        public void Save()
        {
            SetString("PasswordForClosing", PasswordForClosing);
            SetBoolean("AnonymizeUserInformations", AnonymizeUserInformations);
            SetString("TitleText", TitleText);
            SetString("SubTitleText", SubTitleText);
            // Entries are joined with '|'. An entry that contains '|' comes back as several
            // entries on the next read.
            SetString("EnabledUserProfiles", string.Join("|", EnabledUserProfiles));
            SetInteger("ClosingCountdown", ClosingCountdown);

            // Each font must be non-null, because SetFont reads its family, size and style.
            SetFont("TitleFont", TitleFont);
            SetFont("SubTitleFont", SubTitleFont);
            SetFont("InfoFont", InfoFont);
            SetFont("TextFont", TextFont);

            // Color.Name is either the known name or hex ARGB text, and GetColor accepts both
            // forms.
            SetString("TitleFontColor", TitleFontColor.Name);
            SetString("SubTitleFontColor", SubTitleFontColor.Name);
            SetString("InfoFontColor", InfoFontColor.Name);
            SetString("TextFontColor", TextFontColor.Name);

            SetInteger("RentaVioWindowWidth", RentaVioWindowSize.Width);
            SetInteger("RentaVioWindowHeight", RentaVioWindowSize.Height);
            SetBoolean("RentaVioWindowSizeable", RentaVioWindowSizeable);
            SetBoolean("RentaVioWindowFullScreen", RentaVioWindowFullScreen);
            SetString("RentaVioWindowBackground", RentaVioWindowBackground);

            SetInteger("TpProjectWindowWidth", TpProjectWindowSize.Width);
            SetInteger("TpProjectWindowHeight", TpProjectWindowSize.Height);
            SetBoolean("TpProjectWindowSizeable", TpProjectWindowSizeable);
            SetString("TpProjectWindowBackground", TpProjectWindowBackground);
        }
        #endregion
    }
}
