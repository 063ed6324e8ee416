/*
 * Three icon modes, TaskBar, SysTray and Hidden, with fixed values 0 to 2.
 */
namespace TellaLin.Watcher.Entities
{
    public enum TpWatcherIcon
    {
        TaskBar = 0,
        SysTray = 1,
        Hidden = 2
    }
}
