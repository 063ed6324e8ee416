using System.Globalization;

namespace TellaLin.Metro.Wpf.Resources
{
    /// <summary>
    /// The culture of the library's texts, set by the application at start.
    /// </summary>
    public class CommonResources
    {
        public static CultureInfo Culture { get; set; }
    }
}
