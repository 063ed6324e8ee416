/*
 * Lists three change-notification modes: automatic, forced or prevented.
 */
namespace TellaLin.Common.Wpf.ViewModel
{
    public enum NotifyChangeType
    {
        Auto,
        Force,
        Prevent
    }
}
