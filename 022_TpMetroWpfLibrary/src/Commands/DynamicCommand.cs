using System;
using System.Windows.Input;

namespace TellaLin.Metro.Wpf.Commands
{
    /// <summary>
    /// A command that always can execute and runs the given action with the command parameter.
    /// </summary>
    public class DynamicCommand : ICommand
    {
        private readonly Action<object> execute;

        public DynamicCommand(Action<object> execute)
        {
            this.execute = execute;
        }

        public event EventHandler CanExecuteChanged;

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public void Execute(object parameter)
        {
            this.execute(parameter);
        }
    }
}
