using System.Windows.Forms;
using TellaLin.CommonDialogs.Core;
using TellaLin.Dao;

namespace TellaLin.CommonDialogs
{
    /// <summary>
    /// Asks for the password with which the user reaches the web service of a WebService
    /// connection, and gives it to the connection.
    /// </summary>
    public class QueryWebServicePasswordDialog : TellaLinDialog
    {
        private readonly ITellaLinConnection connection;
        private readonly TextBox password;

        public QueryWebServicePasswordDialog(ITellaLinConnection connection)
            : base("Web service")
        {
            this.connection = connection;
            AddRow("Web service", new Label { Text = connection.DisplayName, AutoSize = true });
            password = AddRow("Password of " + connection.UserName, new TextBox { Name = "password", UseSystemPasswordChar = true });
        }

        protected override void Accept()
        {
            connection.UserPassword = password.Text;
        }
    }
}
