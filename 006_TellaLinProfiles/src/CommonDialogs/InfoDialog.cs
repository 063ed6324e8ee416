/*
 * Shows the program name, the version of the entry assembly and its use, in a dialog with OK only.
 * The rows are added once in the constructor, with nothing to take over.
 */
using System.Reflection;
using System.Windows.Forms;
using TellaLin.CommonDialogs.Core;

namespace TellaLin.CommonDialogs
{
    /// <summary>
    /// About the program: its name and version.
    /// </summary>
    public class InfoDialog : TellaLinDialog
    {
        public InfoDialog()
            : base("About", false)
        {
            // GetEntryAssembly returns null when the process was not started from a managed
            // executable, and the assembly holding this class is used then.
            var assembly = Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly();
            AddRow("Program", new Label { Text = "TellaLin Profiles", AutoSize = true });
            AddRow("Version", new Label { Text = assembly.GetName().Version.ToString(), AutoSize = true });
            AddRow("Use", new Label { Text = "User profiles and licences of a TellaLin database", AutoSize = true });
        }
    }
}
