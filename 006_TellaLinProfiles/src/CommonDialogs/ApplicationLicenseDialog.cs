/*
 * Reads the user's licensing state once, when the dialog is built, and shows it with the
 * application key. On Accept it passes the two entered texts, together with the connection it
 * kept, to the licensing service.
 */
using System;
using System.Windows.Forms;
using TellaLin.Business;
using TellaLin.CommonDialogs.Core;
using TellaLin.Dao;
using TellaLin.Interfaces.LicensingService;

namespace TellaLin.CommonDialogs
{
    /// <summary>
    /// Shows the user's licensing state and enters a licence code through the licensing service.
    /// </summary>
    public class ApplicationLicenseDialog : TellaLinDialog
    {
        private readonly ITellaLinConnection connection;
        /// <summary>
        /// The service is created for each dialog from the client application keys.
        /// </summary>
        private readonly ILicensingService licensingService = Factory.GetTpClientLicensingService(Factory.ClientApplicationKeys);
        private readonly TextBox licensedFor;
        private readonly TextBox licenseCode;

        public ApplicationLicenseDialog(ITellaLinConnection connection, Guid userId)
            : base("Licence")
        {
            this.connection = connection;
            int daysLeft;
            string applicationKey;
            var state = licensingService.GetLicensingState(connection, userId, out daysLeft, out applicationKey);
            // The label joins the state's text and the key as "state (key)" and is not refreshed
            // after a licence is added.
            AddRow("State", new Label { Name = "state", Text = state + " (" + applicationKey + ")", AutoSize = true });
            licensedFor = AddRow("Licensed for", new TextBox { Name = "licensedFor" });
            licenseCode = AddRow("Licence code", new TextBox { Name = "licenseCode" });
        }

        protected override void Accept()
        {
            // Passes both texts exactly as typed; this dialog does not check them.
            licensingService.AddApplicationLicense(connection, licensedFor.Text, licenseCode.Text);
        }
    }
}
