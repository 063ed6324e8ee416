using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TellaLin.Business;
using TellaLin.Dao;
using TellaLin.Dao.Users;
using TellaLin.Enums.Users;
using TellaLin.Locale;
using TellaLin.Utils;

namespace TellaLin.Profiles.Content
{
    /// <summary>
    /// A content of the main form: one grid row per user profile of the database.
    /// </summary>
    public abstract class UserGridContent : LocalizedControl
    {
        protected UserGridContent(ITellaLinConnection connection, IEnumerable<string> columns)
        {
            Connection = connection;
            Grid = new DataGridView
            {
                Name = "grid",
                Dock = DockStyle.Fill,
                ReadOnly = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells
            };
            foreach (var column in columns)
            {
                Grid.Columns.Add(column, column);
            }

            Controls.Add(Grid);
        }

        public ITellaLinConnection Connection { get; set; }

        public DataGridView Grid { get; private set; }

        protected bool IsConnected
        {
            get { return Connection != null && !Connection.IsEmpty; }
        }

        /// <summary>
        /// The profiles of the selected rows.
        /// </summary>
        public List<IUser> SelectedUsers
        {
            get { return Grid.SelectedRows.Cast<DataGridViewRow>().OrderBy(r => r.Index).Select(r => (IUser)r.Tag).ToList(); }
        }

        /// <summary>
        /// Reads the profiles anew, ordered by logon name.
        /// </summary>
        public void RefreshContent()
        {
            Grid.Rows.Clear();
            if (!IsConnected)
            {
                return;
            }

            var users = Factory.UserService.SearchUsers(Connection, new UserSearchStub { UserAccountType = UserAccountType.AllUserAccountTypes });
            foreach (var user in users.OrderBy(u => u.LogonName, StringComparer.OrdinalIgnoreCase))
            {
                var row = Grid.Rows[Grid.Rows.Add(CellsOf(user))];
                row.Tag = user;
            }
        }

        /// <summary>
        /// The profiles are read when the content is first shown.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            RefreshContent();
        }

        protected abstract object[] CellsOf(IUser user);

        /// <summary>
        /// Runs a job of the content; its error is shown, and the profiles are read anew.
        /// </summary>
        protected void Run(Action job)
        {
            try
            {
                job();
            }
            catch (Exception exp)
            {
                ApplicationHelper.ShowException(ParentForm, null, exp);
            }
            finally
            {
                RefreshContent();
            }
        }
    }
}
