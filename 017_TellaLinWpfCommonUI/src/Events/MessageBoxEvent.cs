/*
 * Message describing a WPF message box whose text, title, buttons and icon are fixed at
 * construction. MessageBoxResult has a public setter, so a result can be written back onto the
 * same instance.
 */
using System.Windows;

namespace TellaLin.Wpf.Common.UI.Events {
  public class MessageBoxEvent {

    public MessageBoxEvent(string messageText, string messageTitle, MessageBoxButton buttons, MessageBoxImage icon) {
      MessageText = messageText;
      MessageTitle = messageTitle;
      Buttons = buttons;
      Icon = icon;
    }

    public MessageBoxImage Icon { get; private set; }

    public MessageBoxButton Buttons { get; private set; }

    public string MessageTitle { get; private set; }

    public string MessageText { get; private set; }

    public MessageBoxResult MessageBoxResult { get; set; }
  }
}
