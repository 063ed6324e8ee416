using System.Windows.Controls;

namespace TellaLin.Metro.Wpf.Controls.AppBar
{
    /// <summary>
    /// The bar of page commands at the bottom of a page. Plain form: it lays out the items it is
    /// given.
    /// </summary>
    public class ApplicationBar : ItemsControl
    {
    }
}
