namespace TellaLin.Studio.Converter
{
  using System;
  using System.Windows.Data;

  using TellaLin.Studio.Resources;

  /// <summary>
  /// Converts a value into a text followed by the localized unit for seconds.
  /// </summary>
  public class IntegerToSecondConverter : IValueConverter
  {
    public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
      // For example, 30 becomes "30 Second". A null value leaves only a space before the unit.
      return String.Format("{0} {1}", value, TellaLinStudioStrings.Second);
    }


    #region Interface IValueConverter

    /// <summary>
    /// Converting back is not supported.
    /// </summary>
    /// <exception cref="NotSupportedException"></exception>
    public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
      // Throws on write-back, so bindings using this converter must be one-way.
      throw new NotSupportedException();
    }

    #endregion
  }
}
