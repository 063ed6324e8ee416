/*
 * Empty message type; subscribers act on its arrival alone.
 */
namespace TellaLin.Wpf.Common.UI.Events {
  public class RestartApplicationEvent {

  }
}
