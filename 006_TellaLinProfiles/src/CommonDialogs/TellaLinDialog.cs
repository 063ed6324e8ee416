/*
 * Builds a fixed, auto-sized dialog from a two-column table of label and control rows above a
 * button bar. Subclasses add their rows with AddRow in their constructors and override Accept to
 * check or store the entries. OnOk calls Accept and sets DialogResult.OK only when Accept returns,
 * so an exception is shown through ApplicationHelper and the dialog stays open. Cancel, when
 * present, closes through its own DialogResult without calling Accept.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using TellaLin.Locale;
using TellaLin.Utils;

namespace TellaLin.CommonDialogs.Core
{
    /// <summary>
    /// A dialog of labelled fields with OK and Cancel. OK closes it only when Accept succeeds; an
    /// error of Accept is shown and the dialog stays open.
    /// </summary>
    public class TellaLinDialog : LocalizedForm
    {
        /// <summary>
        /// Two columns: AddRow puts each label in the first and its control in the second, so rows
        /// fill in pairs.
        /// </summary>
        private readonly TableLayoutPanel fields = new TableLayoutPanel { ColumnCount = 2, Dock = DockStyle.Fill, AutoSize = true, Padding = new Padding(8) };

        public TellaLinDialog(string caption, bool canCancel = true)
        {
            Text = caption;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = ShowInTaskbar = false;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            // RightToLeft flow puts the first added button at the right edge; Cancel is added
            // before OK, so OK stands to its left.
            var buttons = new FlowLayoutPanel { FlowDirection = FlowDirection.RightToLeft, Dock = DockStyle.Bottom, AutoSize = true };
            var ok = new Button { Name = "ok", Text = "OK" };
            // OK has no DialogResult of its own; OnOk sets it only after Accept, so a failing
            // Accept does not close the form.
            ok.Click += OnOk;
            AcceptButton = ok;
            if (canCancel)
            {
                var cancel = new Button { Name = "cancel", Text = "Cancel", DialogResult = DialogResult.Cancel };
                CancelButton = cancel;
                buttons.Controls.Add(cancel);
            }

            buttons.Controls.Add(ok);
            Controls.Add(fields);
            Controls.Add(buttons);
        }

        protected T AddRow<T>(string label, T control) where T : Control
        {
            fields.Controls.Add(new Label { Text = label, AutoSize = true, Anchor = AnchorStyles.Left });
            // Narrow controls are widened to 220 pixels, and a wider one, such as a 360 pixel
            // property grid, keeps its width.
            control.Width = Math.Max(control.Width, 220);
            fields.Controls.Add(control);
            return control;
        }

        /// <summary>
        /// Takes the entries over; called by OK.
        /// </summary>
        protected virtual void Accept()
        {
        }

        private void OnOk(object sender, EventArgs e)
        {
            try
            {
                Accept();
                // Reached only if Accept did not throw; setting DialogResult on a modal form
                // closes it.
                DialogResult = DialogResult.OK;
            }
            catch (Exception exp)
            {
                ApplicationHelper.ShowException(this, Text, exp);
            }
        }
    }
}
