/*
 * Three WPF value converters turn hour counts or TimeSpan values into short display text and parse
 * the user's edits back. Each Convert asks the IoC container for the client registry's viewing
 * system, using System60 when none is registered, and shows either hours and minutes such as
 * "26:15" or decimal hours such as "26.25". Each ConvertBack tries a number first, then TimeSpan
 * text, then (in the two hour converters) an "h:mm" split. Anything else returns the value Convert
 * last stored in an instance field, so that state is shared by every binding using the same
 * converter instance.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Data;

using PrilaVia.Utils;
using PrilaVia.Utils.IoC;

using TellaLin.Enums.Settings;

namespace TellaLin.Wpf.Common.UI.Converter
{
    /// <summary>
    /// Nullable variant: null shows as "-", and "-" or blank text converts back to null.
    /// </summary>
    public class ShortTime100NullableConverter : IValueConverter
    {
        /// <summary>
        /// Holds the last value seen by Convert, already rounded in System100 mode, so unparsable
        /// text in ConvertBack snaps back to what was displayed.
        /// </summary>
        private double fallbackTime;

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null)
            {
                return "-";
            }

            var timeSpan = TimeHelper.ToTimeSpan((double)value);
            this.fallbackTime = (double)value;
            var viewingSystem = IoC.Kernel.IsRegistered<Configuration.IClientRegistry>() ? IoC.Kernel.Get<Configuration.IClientRegistry>().ViewingSystem : ViewingSystem.System60;
            var resultString = string.Empty;
            switch (viewingSystem)
            {
                case ViewingSystem.System60:
                    // Hours come from TotalHours truncated toward zero, so spans over a day keep
                    // counting, and the minutes are made positive so the sign shows once: 26.25
                    // hours gives "26:15", and minus 1.5 hours gives "-1:30".
                    resultString = ((int)timeSpan.TotalHours).ToString("0")                    // Hours
                                   + ":" +                                                      // Alternating separator
                                   Math.Abs(timeSpan.Minutes).ToString("00");                   // Minutes
                    break;
                case ViewingSystem.System100:
                    this.fallbackTime = TimeHelper.TotalHoursRounded(timeSpan);
                    resultString = this.fallbackTime.ToString("0.00");
                    break;
            }

            return resultString;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (string.IsNullOrWhiteSpace(value.ToString()) || value.ToString() == "-")
            {
                return null;
            }

            // Numbers are read with the binding culture's separators, so "1,5" under a comma
            // culture means one and a half hours.
            if (double.TryParse(value.ToString(), NumberStyles.Number, culture.NumberFormat, out double doubleValue))
            {
                return TimeHelper.TotalHoursRounded(TimeSpan.FromHours(doubleValue));
            }

            if (TimeSpan.TryParse(value.ToString(), culture.DateTimeFormat, out TimeSpan timeSpanValue))
            {
                return TimeHelper.TotalHoursRounded(timeSpanValue);
            }

            // Catches hour counts TimeSpan rejects, such as "25:30", which splits into 25 and 30
            // and gives 25.5 hours before rounding. Splitting into at most two parts means "1:2:3"
            // leaves "2:3" as the minutes, which fails to parse and falls through to the stored
            // value.
            if (value.ToString().Contains(":"))
            {
                var splitTime = value.ToString().Split(new[] { ':' }, 2);
                if (splitTime.Count() == 2 && int.TryParse(splitTime[0], out int hours) && int.TryParse(splitTime[1], out int minutes))
                {
                    var tempTimeSpan = TimeSpan.FromHours(hours);
                    // Minutes take the sign of the hours, so "-1:30" becomes minus 1.5 hours
                    // rather than minus 0.5.
                    return TimeHelper.TotalHoursRounded(tempTimeSpan.Add(TimeSpan.FromMinutes(hours >= 0 ? minutes : -minutes)));
                }
            }

            return this.fallbackTime;
        }
    }

    /// <summary>
    /// Non-nullable variant: null displays as zero hours and blank text converts back to 0.
    /// </summary>
    public class ShortTime100Converter : IValueConverter
    {
        private double fallbackTime;

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            value = value ?? 0d;
            var timeSpan = TimeHelper.ToTimeSpan((double)value);
            this.fallbackTime = (double)value;
            var viewingSystem = IoC.Kernel.IsRegistered<Configuration.IClientRegistry>() ? IoC.Kernel.Get<Configuration.IClientRegistry>().ViewingSystem : ViewingSystem.System60;
            var resultString = string.Empty;
            switch (viewingSystem)
            {
                case ViewingSystem.System60:
                    resultString = ((int)timeSpan.TotalHours).ToString("0")                    // Hours
                                   + ":" +                                                      // Alternating separator
                                   Math.Abs(timeSpan.Minutes).ToString("00");                   // Minutes
                    break;
                case ViewingSystem.System100:
                    this.fallbackTime = TimeHelper.TotalHoursRounded(timeSpan);
                    resultString = this.fallbackTime.ToString("0.00");
                    break;
            }

            return resultString;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            value = value ?? string.Empty;
            if (string.IsNullOrWhiteSpace(value.ToString()))
            {
                return 0d;
            }

            if (double.TryParse(value.ToString(), NumberStyles.Number, culture.NumberFormat, out double doubleValue))
            {
                return TimeHelper.TotalHoursRounded(TimeSpan.FromHours(doubleValue));
            }

            if (TimeSpan.TryParse(value.ToString(), culture.DateTimeFormat, out TimeSpan timeSpanValue))
            {
                return TimeHelper.TotalHoursRounded(timeSpanValue);
            }

            if (value.ToString().Contains(":"))
            {
                var splitTime = value.ToString().Split(new[] { ':' }, 2);
                if (splitTime.Count() == 2 && int.TryParse(splitTime[0], out int hours) && int.TryParse(splitTime[1], out int minutes))
                {
                    var tempTimeSpan = TimeSpan.FromHours(hours);
                    return TimeHelper.TotalHoursRounded(tempTimeSpan.Add(TimeSpan.FromMinutes(hours >= 0 ? minutes : -minutes)));
                }
            }

            return this.fallbackTime;
        }
    }

    /// <summary>
    /// Converts TimeSpan values and reads edits back as a time of day; a zero span displays as
    /// "-.-".
    /// </summary>
    public class ShortTimeSpanConverter : IValueConverter
    {
        private TimeSpan fallbackTimeSpan;

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            value = value ?? TimeSpan.Zero;

            // The span is stored before the zero check, so a zero span also becomes the fallback.
            var timeSpan = this.fallbackTimeSpan = (TimeSpan)value;

            if (timeSpan == TimeSpan.Zero)
            {
                return "-.-";
            }

            var viewingSystem = IoC.Kernel.IsRegistered<Configuration.IClientRegistry>() ? IoC.Kernel.Get<Configuration.IClientRegistry>().ViewingSystem : ViewingSystem.System60;
            var resultString = string.Empty;
            switch (viewingSystem)
            {
                case ViewingSystem.System60:
                    resultString = ((int)timeSpan.TotalHours).ToString("0")                    // Hours
                                   + ":"                                                        // Alternating separator
                                   + Math.Abs(timeSpan.Minutes).ToString("00");                 // Minutes
                    break;
                case ViewingSystem.System100:
                    resultString = TimeHelper.TotalHoursRounded(timeSpan).ToString("0.00");
                    break;
            }

            return resultString;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            value = value ?? string.Empty;
            if (string.IsNullOrWhiteSpace(value.ToString()))
            {
                return TimeSpan.Zero;
            }

            if (double.TryParse(value.ToString(), NumberStyles.Number, culture.NumberFormat, out double doubleValue))
            {
                // Numbers above 100 are read as hhmm digits: 830 gives 8:30, and 2575 is capped to
                // 23:59. The integer casts drop any fraction.
                if (doubleValue > 100)
                {
                    var hours = (int)(Math.Abs(doubleValue) / 100);
                    var minutes = (int)Math.Abs(doubleValue) % 100;
                    return TimeSpan.FromHours(Math.Min(23, hours)).Add(TimeSpan.FromMinutes(Math.Min(59, minutes)));
                }

                // Numbers below 24 are hours clamped to 0 through 23.99, so 7.5 gives 7:30. Values
                // from 24 through 100 fall through to TimeSpan parsing, which reads a bare integer
                // such as "50" as whole days.
                if (doubleValue < 24)
                {
                    return TimeSpan.FromHours(Math.Max(0d, Math.Min(23.99, doubleValue)));
                }
            }

            // Text such as "8:30" is returned as parsed, without the 23:59 cap applied to numbers.
            if (TimeSpan.TryParse(value.ToString(), culture.DateTimeFormat, out TimeSpan timeSpanValue))
            {
                return timeSpanValue;
            }

            return this.fallbackTimeSpan;
        }
    }
}
