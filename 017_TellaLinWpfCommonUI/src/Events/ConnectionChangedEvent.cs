/*
 * Carries no data; subscribers react only to its arrival.
 */
namespace TellaLin.Wpf.Common.UI.Events {
  public class ConnectionChangedEvent {

  }
}
