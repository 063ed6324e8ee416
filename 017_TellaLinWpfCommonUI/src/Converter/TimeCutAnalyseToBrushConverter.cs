using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Media;

using TellaLin.Enums.Users;

namespace TellaLin.Wpf.Common.UI.Converter
{
    /// <summary>
    /// Gold for Foreseeable, crimson for Cutted, and transparent for any other or unparsable value. The
    /// value is parsed from its string form, so both an enum value and its name work.
    /// </summary>
    public class TimeCutAnalyseToBrushConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (Enum.TryParse<TimeCutAnalyse>(value.ToString(), out var analyse))
            {
                switch (analyse)
                {
                    case TimeCutAnalyse.Foreseeable:
                        return Brushes.Gold;
                    case TimeCutAnalyse.Cutted:
                        return Brushes.Crimson;
                }
            }

            return Brushes.Transparent;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
