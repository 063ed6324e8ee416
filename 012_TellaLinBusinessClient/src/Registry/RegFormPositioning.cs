using System;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace TellaLin.Business.Client.Registry
{
    /// <summary>
    /// Stores the positioning of a form
    /// </summary>
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    internal class RegFormPositioning : RegistryBase
    {
        #region fields

        /// <summary>
        /// The windowstate key
        /// </summary>
        private const string WindowState = "State";

        /// <summary>
        /// The left
        /// </summary>
        private const string Left = "Left";

        /// <summary>
        /// The top
        /// </summary>
        private const string Top = "Top";

        /// <summary>
        /// The width
        /// </summary>
        private const string Width = "Width";

        /// <summary>
        /// The height
        /// </summary>
        private const string Height = "Height";

        /// <summary>
        /// The form border style
        /// </summary>
        private const string FormBorderStyle = "Border";

        /// <summary>
        /// The registered form
        /// </summary>
        private readonly Form registeredForm;
        #endregion fields

        #region constructors and destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="T:System.Object"/> class.
        /// </summary>
        public RegFormPositioning(Form form) : base(form.GetType().FullName)
        {
            // The base section is the form's full type name, so all instances of one form class
            // share a single stored position.
            registeredForm = form;
        }
        #endregion constructors and destructors

        #region public methods

        /// <summary>
        /// Reads the entries.
        /// </summary>
        public void ReadEntries()
        {
            // Layout is suspended so border, state and bounds take effect together. The finally
            // block resumes it on every path, including the early return.
            registeredForm.SuspendLayout();
            try
            {
                // When no value is stored, the form's current value is the default, so the
                // property stays unchanged.
                registeredForm.FormBorderStyle = (System.Windows.Forms.FormBorderStyle)GetInteger(FormBorderStyle, (int)registeredForm.FormBorderStyle);
                registeredForm.WindowState = (FormWindowState)GetInteger(WindowState, (int)registeredForm.WindowState);
                // Position and size are restored only for the Normal state. Maximized and
                // minimized forms keep their initial bounds.
                if (registeredForm.WindowState == FormWindowState.Normal)
                {
                    var left = GetInteger(Left, registeredForm.Left);
                    var top = GetInteger(Top, registeredForm.Top);
                    // Nichts machen kann bedeuten, dass die Werte ungültig sind. 
                    if (!IsVisibleOnAnyScreen(left, top))
                    {
                        return;
                    }

                    // Only sizable borders get their stored size back. Fixed-border forms keep
                    // their designed size and only move.
                    if (registeredForm.FormBorderStyle == System.Windows.Forms.FormBorderStyle.Sizable ||
                        registeredForm.FormBorderStyle == System.Windows.Forms.FormBorderStyle.SizableToolWindow)
                    {
                        registeredForm.SetDesktopBounds(left, top, GetInteger(Width, registeredForm.Width), GetInteger(Height, registeredForm.Height));
                    }
                    else
                    {
                        registeredForm.SetDesktopLocation(left, top);
                    }
                }
            }
            finally 
            {
                registeredForm.ResumeLayout(true);
            }
        }

        /// <summary>
        /// Determines whether the stored position lies within the working area of any screen.
        /// </summary>
        private bool IsVisibleOnAnyScreen(int x, int y)
        {
            // Both the top-left point and the point 64 px right and down must lie in some screen's
            // working area. On a single 1920x1080 screen, (-10, 100) fails the first test.
            return Screen.AllScreens.Any(screen => screen.WorkingArea.IntersectsWith(new Rectangle(x, y, 1, 1))) &&
                   Screen.AllScreens.Any(screen => screen.WorkingArea.IntersectsWith(new Rectangle(x + 64, y + 64, 1, 1)));
        }

        /// <summary>
        /// Writes the entries.
        /// </summary>
        public void WriteEntries()
        {
            SetInteger(FormBorderStyle, (int)registeredForm.FormBorderStyle);
            SetInteger(WindowState, (int)registeredForm.WindowState);
            if (registeredForm.WindowState == FormWindowState.Normal)
            {
                // DesktopBounds matches SetDesktopBounds in ReadEntries. Bounds are written only
                // in Normal state, so the last normal bounds survive a maximized session.
                SetInteger(Left, registeredForm.DesktopBounds.Left);
                SetInteger(Top, registeredForm.DesktopBounds.Top);
                SetInteger(Width, registeredForm.DesktopBounds.Width);
                SetInteger(Height, registeredForm.DesktopBounds.Height);
            }
        }
        #endregion public methods
    }
}
