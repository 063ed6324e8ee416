using TellaLin.Dao;
using TellaLin.Locale;
using TellaLin.Utils;

namespace TellaLin.CommonDialogs.Core
{
    /// <summary>
    /// The main window of a TellaLin client: it works on one database connection and names the
    /// program, the database and the logged on user in its title.
    /// </summary>
    public class TellaLinForm : LocalizedForm
    {
        public ITellaLinConnection Connection { get; set; }

        public bool IsConnected
        {
            get { return Connection != null && !Connection.IsEmpty; }
        }

        public void SetApplicationLabel()
        {
            var label = "TellaLin Profiles";
            if (IsConnected)
            {
                label += " - " + Connection.DisplayName;
                if (ApplicationHelper.PrincipalLogon != null)
                {
                    label += " [" + ApplicationHelper.PrincipalLogon + "]";
                }
            }

            Text = label;
        }
    }
}
