using System.Windows.Input;

namespace TellaLin.Wpf.Extensions.Assistent
{
    /// <summary>
    /// Asks the wizard pages to re-query the commands whenever their property of that name
    /// changes.
    /// </summary>
    public class AttachNotificationEvent
    {
        public AttachNotificationEvent(string sourcePropertyAccessor, params ICommand[] dependendCommands)
        {
            this.SourcePropertyAccessor = sourcePropertyAccessor;
            this.DependendCommands = dependendCommands;
        }

        public string SourcePropertyAccessor { get; }

        public ICommand[] DependendCommands { get; }
    }
}
