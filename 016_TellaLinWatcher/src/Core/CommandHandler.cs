using System;
using System.Windows.Forms;
using System.Windows.Input;

namespace TellaLin.Watcher.Core
{
    /// <summary>
    /// Keeps a menu item's Enabled state in step with an ICommand and forwards clicks to it.
    /// </summary>
    public class CommandHandler
    {
        #region Construct
        public CommandHandler(ICommand command, ToolStripMenuItem item)
        {
            menuItem = item;
            // Without a command the item keeps its current Enabled state and clicks do nothing.
            if (command == null)
            {
                return;
            }
            boundCommand = command;
            boundCommand.CanExecuteChanged += OnExecuteChanged;
            item.Enabled = CanExecute(this);
        }

        /// <summary>
        /// Unsubscribes so the command no longer holds this handler. This runs only at
        /// finalization, so the item may update until then.
        /// </summary>
        ~CommandHandler()
        {
            if (boundCommand == null)
            {
                return;
            }
            boundCommand.CanExecuteChanged -= OnExecuteChanged;
        }
        #endregion

        #region Private Methods
        private void OnExecuteChanged(object sender, EventArgs e)
        {
            if (boundCommand == null)
            {
                return;
            }
            menuItem.Enabled = CanExecute(sender);
        }

        /// <summary>
        /// The tray's menu has no keyboard focus in a window, so a routed command is asked at the
        /// main window, where the view models bind theirs.
        /// </summary>
        private bool CanExecute(object parameter)
        {
            var routedCommand = boundCommand as RoutedCommand;
            return routedCommand != null
                ? routedCommand.CanExecute(parameter, System.Windows.Application.Current.MainWindow)
                : boundCommand.CanExecute(parameter);
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Clicks run the command only if CanExecute still holds at that moment.
        /// </summary>
        public EventHandler CreateEventHandler()
        {
            return (sender, arg) =>
                {
                    if (boundCommand != null && CanExecute(sender))
                    {
                        var routedCommand = boundCommand as RoutedCommand;
                        if (routedCommand != null)
                        {
                            routedCommand.Execute(sender, System.Windows.Application.Current.MainWindow);
                        }
                        else
                        {
                            boundCommand.Execute(sender);
                        }
                    }
                };
        }
        #endregion

        #region Private Fields

        private readonly ToolStripMenuItem menuItem;
        private readonly ICommand boundCommand;
        #endregion
    }
}
