using System;
using System.Windows.Forms;
using PrilaVia.Utils;
using TellaLin.Business;
using TellaLin.CommonDialogs.Core;
using TellaLin.Dao;

namespace TellaLin.CommonDialogs
{
    /// <summary>
    /// Asks a user for the password of his profile; OK only with the right one (checked as
    /// TpCommand checks it, by its MD5 hash).
    /// </summary>
    public class QueryPasswordDialog : TellaLinDialog
    {
        private readonly string md5PassHash;
        private readonly TextBox password;

        public QueryPasswordDialog(ITellaLinConnection connection, Guid userId)
            : base("Password")
        {
            var user = Factory.UserService.LoadUser(connection, userId);
            md5PassHash = user == null ? null : user.Md5PassHash;
            password = AddRow("Password of " + (user == null ? string.Empty : user.LogonName), new TextBox { Name = "password", UseSystemPasswordChar = true });
        }

        public bool IsPasswordAssigned
        {
            get { return !string.IsNullOrEmpty(md5PassHash); }
        }

        protected override void Accept()
        {
            if (Md5Crypt.ComputeHash(password.Text) != md5PassHash)
            {
                throw new UnauthorizedAccessException("The password is wrong.");
            }
        }
    }
}
