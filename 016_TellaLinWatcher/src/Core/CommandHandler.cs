/*
 * Keeps a Windows Forms menu item's Enabled state in step with a WPF ICommand, and supplies a
 * click handler that runs that command. The constructor subscribes to CanExecuteChanged and sets
 * the starting state. The finalizer removes the subscription again.
 */
using System;
using System.Windows.Forms;
using System.Windows.Input;

namespace TellaLin.Watcher.Core
{
    public class CommandHandler
    {
        #region Construct
        public CommandHandler(ICommand command, ToolStripMenuItem item)
        {
            menuItem = item;
            // With a null command the item keeps whatever Enabled state it already had, and the
            // handler from CreateEventHandler never does anything.
            if (command == null)
            {
                return;
            }
            boundCommand = command;
            boundCommand.CanExecuteChanged += OnExecuteChanged;
            // The handler object itself is passed as the command parameter for this first check.
            item.Enabled = boundCommand.CanExecute(this);
        }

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
            // Here CanExecute receives the event's sender, whereas the constructor passed the
            // handler object.
            menuItem.Enabled = boundCommand.CanExecute(sender);
        }
        #endregion

        #region Public Methods
        public EventHandler CreateEventHandler()
        {
            return (sender, arg) =>
                {
                    // CanExecute is checked again at click time, so a command that cannot run is
                    // skipped even if the item still shows as enabled.
                    if (boundCommand != null && boundCommand.CanExecute(sender))
                    {
                        boundCommand.Execute(sender);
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
