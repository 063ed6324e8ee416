/*
 * Presents the watcher's rounding precision as a set of booleans, one per choice, suited to
 * binding option buttons. Every property reads and writes the one settings object passed to the
 * constructor, so at most one getter returns true at a time. Setting a property to false does
 * nothing.
 */
using TellaLin.Dao.Settings;
using TellaLin.Enums.Settings;

namespace TellaLin.UIDataModel.Databinding
{
    public class TpWatcherPrecisionWrapper
    {
        private readonly ITpWatcherSettings settings;

        /// <summary>
        /// Changes made through the properties go straight to this settings object and are seen by
        /// anything else holding it.
        /// </summary>
        public TpWatcherPrecisionWrapper(ITpWatcherSettings settingsParameter) => settings = settingsParameter;

        /// <summary>
        /// Because false is ignored, unchecking one option never clears the value that the newly
        /// checked option just wrote.
        /// </summary>
        public bool IsRoundToMinute { get => settings.Precision == TpPrecision.Minute; set { if (value) { settings.Precision = TpPrecision.Minute; } } }
        public bool IsRoundToQuarter { get => settings.Precision == TpPrecision.Quarter; set { if (value) { settings.Precision = TpPrecision.Quarter; } } }
        /// <summary>
        /// The user-defined options also need an exact minute value: with UserDefined and, say, 7
        /// minutes stored, none of these six getters returns true.
        /// </summary>
        public bool IsRoundTo10Minutes { get => settings.Precision == TpPrecision.UserDefined && settings.RoundPrecisionInMinutes == 10; set { if (value) { settings.Precision = TpPrecision.UserDefined; settings.RoundPrecisionInMinutes = 10; } } }
        public bool IsRoundTo3Minutes { get => settings.Precision == TpPrecision.UserDefined && settings.RoundPrecisionInMinutes == 3; set { if (value) { settings.Precision = TpPrecision.UserDefined; settings.RoundPrecisionInMinutes = 3; } } }
        public bool IsRoundTo6Minutes { get => settings.Precision == TpPrecision.UserDefined && settings.RoundPrecisionInMinutes == 6; set { if (value) { settings.Precision = TpPrecision.UserDefined; settings.RoundPrecisionInMinutes = 6; } } }
        public bool IsRoundTo12Minutes { get => settings.Precision == TpPrecision.UserDefined && settings.RoundPrecisionInMinutes == 12; set { if (value) { settings.Precision = TpPrecision.UserDefined; settings.RoundPrecisionInMinutes = 12; } } }
        public bool IsRoundTo5Minutes { get => settings.Precision == TpPrecision.UserDefined && settings.RoundPrecisionInMinutes == 5; set { if (value) { settings.Precision = TpPrecision.UserDefined; settings.RoundPrecisionInMinutes = 5; } } }
        public bool IsRoundTo30Minutes { get => settings.Precision == TpPrecision.UserDefined && settings.RoundPrecisionInMinutes == 30; set { if (value) { settings.Precision = TpPrecision.UserDefined; settings.RoundPrecisionInMinutes = 30; } } }

    }
}
