/*
 * Lists every user profile with its licensing state, application key and days left, each read from
 * the client licensing service for its row when the grid is filled. The add and remove handlers
 * pass the ids of the selected rows to that service inside Run, which shows any error and refills
 * the grid, so the new states appear at once.
 */
using System;
using System.Linq;
using TellaLin.Business;
using TellaLin.Dao;
using TellaLin.Dao.Users;
using TellaLin.Interfaces.LicensingService;

namespace TellaLin.Profiles.Content
{
    /// <summary>
    /// The users with their licensing state; a licence is assigned to or taken from the selected
    /// users through the licensing service.
    /// </summary>
    public class LicenseContent : UserGridContent
    {
        private readonly ILicensingService licensingService = Factory.GetTpClientLicensingService(Factory.ClientApplicationKeys);

        public LicenseContent(ITellaLinConnection connection)
            : base(connection, new[] { "LogonName", "UserName", "LicensingState", "ApplicationKey", "DaysLeft" })
        {
            Name = "LicenseContent";
        }

        protected override object[] CellsOf(IUser user)
        {
            int daysLeft;
            string applicationKey;
            // One service call per user on each refresh; the days left and the application key
            // come back through out parameters.
            var state = licensingService.GetLicensingState(Connection, user.Id, out daysLeft, out applicationKey);
            return new object[] { user.LogonName, user.UserName, state, applicationKey, daysLeft };
        }

        public void OnAddLicense(object sender, EventArgs e)
        {
            Run(() => licensingService.RegisterUsers(Connection, SelectedUsers.Select(u => u.Id).ToList()));
        }

        public void OnRemoveLicense(object sender, EventArgs e)
        {
            Run(() => licensingService.UnregisterUsers(Connection, SelectedUsers.Select(u => u.Id).ToList()));
        }
    }
}
