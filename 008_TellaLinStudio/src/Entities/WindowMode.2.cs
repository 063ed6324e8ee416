/*
 * Two window modes: Sizeable is 0 and FullScreen is 1.
 */
namespace TellaLin.Studio.Entities
{
    public enum WindowMode
    {
        Sizeable = 0,
        FullScreen
    }
}
