using System.Windows.Controls;

namespace TellaLin.Metro.Wpf.Frames
{
    /// <summary>
    /// The root frame that shows the application's pages. Plain form: pages change without the
    /// fade animation.
    /// </summary>
    public class FaderFrame : Frame
    {
    }
}
