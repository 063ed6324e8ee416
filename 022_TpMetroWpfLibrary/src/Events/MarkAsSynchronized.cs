namespace TellaLin.Metro.Wpf.Events
{
    /// <summary>
    /// Tells the synchronization pages that the data pushed has been stored.
    /// </summary>
    public class MarkAsSynchronized
    {
    }
}
