using System.Windows.Forms;
using TellaLin.CommonDialogs.Core;

namespace TellaLin.Profiles.Content
{
    /// <summary>
    /// Asks for one value: a new logon name, a new password, the month to lock up to.
    /// </summary>
    public class InputDialog : TellaLinDialog
    {
        private readonly TextBox value;

        public InputDialog(string caption, string label, string initialValue, bool isPassword = false)
            : base(caption)
        {
            value = AddRow(label, new TextBox { Name = "value", Text = initialValue, UseSystemPasswordChar = isPassword });
        }

        public string Value
        {
            get { return value.Text; }
            set { this.value.Text = value; }
        }
    }
}
