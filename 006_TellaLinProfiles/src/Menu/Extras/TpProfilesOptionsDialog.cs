/*
 * Loads the database's auto-registration settings once in the constructor and shows them as two
 * checkboxes and a list of rights. On OK, Accept writes the entries back into the same object and
 * saves it through the configuration provider. A failed save throws out of Accept, so
 * TellaLinDialog shows the error and keeps the dialog open. Cancel leaves the loaded object and
 * the database unchanged.
 */
using System;
using System.Windows.Forms;
using PrilaVia.Utils.IoC;
using TellaLin.CommonDialogs.Core;
using TellaLin.Dao;
using TellaLin.Dao.Settings;
using TellaLin.Enums.Users;
using TellaLin.Interfaces.ConfigurationProvider;

namespace TellaLin.Profiles.Menu.Extras
{
    /// <summary>
    /// The options the database keeps for profiles: whether an unknown logon is registered on its
    /// first start, with which rights, and whether it is licensed automatically.
    /// </summary>
    public class TpProfilesOptionsDialog : TellaLinDialog
    {
        private readonly ITellaLinConnection connection;
        private readonly IConfigurationProvider configurationProvider = IoC.Kernel.Get<IConfigurationProvider>();
        /// <summary>
        /// Loaded once; Accept changes and saves this same object, so settings the dialog does not
        /// show keep their loaded values.
        /// </summary>
        private readonly IAutoregistration autoregistration;
        private readonly CheckBox allowed;
        private readonly ComboBox rights;
        private readonly CheckBox automaticLicensing;

        public TpProfilesOptionsDialog(ITellaLinConnection connection)
            : base("Options")
        {
            this.connection = connection;
            autoregistration = configurationProvider.LoadAutoRegistration(connection);
            allowed = AddRow("Register unknown logons", new CheckBox { Name = "autoregistration", Checked = autoregistration.IsAutoregistrationAllowed });
            rights = AddRow("With the rights", new ComboBox { Name = "defaultRights", DropDownStyle = ComboBoxStyle.DropDownList });
            rights.Items.AddRange(Array.ConvertAll(Enum.GetNames(typeof(UserRights)), n => (object)n));
            // Preselects the stored default rights by their enum name, which matches one of the
            // items added above.
            rights.SelectedItem = autoregistration.DefaultUserRights.ToString();
            automaticLicensing = AddRow("License them automatically", new CheckBox { Name = "automaticLicensing", Checked = autoregistration.IsAutomaticLicensing });
        }

        protected override void Accept()
        {
            autoregistration.IsAutoregistrationAllowed = allowed.Checked;
            // The selected name is parsed back into UserRights; the DropDownList style allows only
            // the listed names.
            autoregistration.DefaultUserRights = (UserRights)Enum.Parse(typeof(UserRights), (string)rights.SelectedItem);
            autoregistration.IsAutomaticLicensing = automaticLicensing.Checked;
            configurationProvider.SaveAutoRegistration(connection, autoregistration);
        }
    }
}
