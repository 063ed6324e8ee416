using System;
using System.Windows;
using System.Windows.Input;

namespace TellaLin.Metro.Wpf.Commands
{
    /// <summary>
    /// A routed command that, run from code (ICommand.CanExecute/Execute), is routed on the UI
    /// thread from the focused element, else from the main window, where the view models bind
    /// their handlers; WPF's own routing drops it when nothing has keyboard focus.
    /// </summary>
    public class WindowRoutedCommand : RoutedUICommand, ICommand
    {
        public WindowRoutedCommand(string text, string name, Type ownerType, InputGestureCollection inputGestures)
            : base(text, name, ownerType, inputGestures)
        {
        }

        private static IInputElement Target => Keyboard.FocusedElement ?? Application.Current.MainWindow;

        bool ICommand.CanExecute(object parameter)
        {
            return Application.Current.Dispatcher.Invoke(() => this.CanExecute(parameter, Target));
        }

        void ICommand.Execute(object parameter)
        {
            Application.Current.Dispatcher.Invoke(() => this.Execute(parameter, Target));
        }
    }
}
