/*
 * Converts between a number of hours and "h:mm" text for WPF bindings. Convert rounds to whole
 * minutes first and prints hours and minutes from the absolute value, with the sign put in front.
 * ConvertBack tries "h:mm" first and falls back to a plain number in the binding's culture.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace TellaLin.Wpf.Extensions.Converter
{
    /// <summary>
    /// Shows hours as "h:mm", rounded to the minute: 7.5 is "7:30", -0.25 is "-0:15". Back, "h:mm"
    /// or a plain number of hours becomes hours; other text gives DependencyProperty.UnsetValue.
    /// </summary>
    public class DoubleToTimeConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Math.Round rounds a midpoint to even, so 7.5 hours gives 450 minutes, but a value of
            // exactly half a minute gives 0.
            var minutes = (long)Math.Round(System.Convert.ToDouble(value, culture) * 60);
            // The sign is split off before Abs so that -0.25 hours (-15 minutes) prints as
            // "-0:15": 0 hours alone could not carry the minus.
            var sign = minutes < 0 ? "-" : string.Empty;
            minutes = Math.Abs(minutes);
            // Example: 450 minutes gives 450 / 60 = 7 and 450 % 60 = 30, so the text is "7:30".
            return string.Format(culture, "{0}{1}:{2:00}", sign, minutes / 60, minutes % 60);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var text = (value as string ?? string.Empty).Trim();
            var parts = text.Split(':');
            // Only the hours part may carry a sign. The minutes part must be plain digits below
            // 60, so "7:75" falls through to the plain-number parse below.
            if (parts.Length == 2 && int.TryParse(parts[0], NumberStyles.AllowLeadingSign, culture, out var hours)
                && int.TryParse(parts[1], NumberStyles.None, culture, out var minutes) && minutes < 60)
            {
                var totalHours = Math.Abs(hours) + minutes / 60.0;
                // The sign is read from the text, not from hours, because "-0:15" parses hours as
                // 0. The result is then -(0 + 15 / 60.0) = -0.25.
                return parts[0].StartsWith("-") ? -totalHours : totalHours;
            }

            return double.TryParse(text, NumberStyles.Number, culture, out var number) ? (object)number : System.Windows.DependencyProperty.UnsetValue;
        }
    }
}
