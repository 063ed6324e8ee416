using System.Windows.Controls;

namespace TellaLin.Wpf.Extensions.ViewTemplates
{
    /// <summary>
    /// Base of the pages that carry an application bar. Plain form: a page.
    /// </summary>
    public class TpApplicationBarView : Page
    {
    }
}
