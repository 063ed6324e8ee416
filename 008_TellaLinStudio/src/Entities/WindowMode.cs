/*
 * Two window display modes: resizable window or full screen.
 */
namespace TellaLin.Studio.Entities
{
  public enum WindowMode
  {
    Sizeable,

    FullScreen
  }
}
