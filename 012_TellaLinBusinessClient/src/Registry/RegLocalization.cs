using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;

namespace TellaLin.Business.Client.Registry
{
    /// <summary>
    /// Stores the current culture in registry.
    /// </summary>
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    internal class RegLocalization : RegistryBase
    {
        #region private fields

        /// <summary>
        /// The culture.
        /// </summary>
        private CultureInfo culture;
        #endregion

        #region constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="RegLocalization"/> class.
        /// </summary>
        public RegLocalization()
            : base("Localization")
        {
            // The culture is available right after construction. A missing or invalid value leaves
            // it null.
            ReadEntries();
        }
        #endregion

        #region methods

        /// <summary>
        /// Reads the entries.
        /// </summary>
        protected void ReadEntries()
        {
            try
            {
                // -1 marks "no language stored" and produces a null culture.
                var languageId = GetInteger("Language", -1);
                culture = languageId >= 0 ? new CultureInfo(languageId) : null;

                // The CultureInfo constructor throws an ArgumentException subtype for an unknown
                // LCID. The catch below turns that into a null culture.
                RestrictCultureToList();
            }
            catch (ArgumentException)
            {
                culture = null;
            }
        }

        /// <summary>
        /// Restricts the culture to the list of supported languages.
        /// </summary>
        private void RestrictCultureToList()
        {
            if (culture == null) 
                return;

            // Specific cultures are kept unchanged. Only neutral ones are mapped.
            if (!culture.IsNeutralCulture) 
                return;

            // Neutral German becomes de-DE. Every other neutral culture, English included, becomes
            // en-GB.
            switch (culture.Name)
            {
                case "de":
                    culture = new CultureInfo("de-DE");
                    break;

                case "en":
                    culture = new CultureInfo("en-GB");
                    break;

                default:
                    culture = new CultureInfo("en-GB");
                    break;
            }
        }

        #endregion

        #region public properties

        /// <summary>
        /// Gets or sets the culture.
        /// </summary>
        /// <value>
        /// The culture.
        /// </value>
        public CultureInfo Culture
        {
            get
            {
                return culture;
            }

            set
            {
                culture = value;
                // The LCID is stored so that ReadEntries can rebuild the culture through
                // CultureInfo(int).
                SetInteger("Language", culture.LCID);
            }
        }
        #endregion public properties
    }
}
