/*
 * Lists every user profile with its logon name, whether a password is set, name, e-mail, rights,
 * personnel number and work contract, and carries out the profile jobs of the main form on the
 * selected rows. Each handler checks the selection, asks for input in a modal dialog where needed,
 * then makes its service calls inside Run, so errors are shown and the grid is read anew
 * afterwards. Copy and cut put the selected profiles on the clipboard as text and CSV together
 * with the command. Paste imports that CSV into this content's connection and, after a cut made in
 * this content, deletes the cut profiles from the connection they were cut from.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using PrilaVia.Utils;
using PrilaVia.Utils.IoC;
using TellaLin.Business;
using TellaLin.Business.Client;
using TellaLin.ClientInterfaces.ExportService;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Core.Services.ProfileService.Dto;
using TellaLin.Dao;
using TellaLin.Dao.Users;
using TellaLin.Enums.Core;
using TellaLin.Interfaces.ConfigurationProvider;
using TellaLin.Interfaces.UserService;
using TellaLin.UIDataModel.Clipboard;
using TellaLin.UIDataModel.Grids;
using TellaLin.Xtras;

namespace TellaLin.Profiles.Content
{
    /// <summary>
    /// The user profiles of the database, each job on the selected ones through the business
    /// services.
    /// </summary>
    public class ProfilesContent : UserGridContent
    {
        /// <summary>
        /// This order is shared by the grid headers (the enum names), by CellsOf, whose cells must
        /// follow it, and by the clipboard export in ToClipboard.
        /// </summary>
        private static readonly UserProfileColumn[] Columns = { UserProfileColumn.LogonName, UserProfileColumn.Password, UserProfileColumn.UserName, UserProfileColumn.Email, UserProfileColumn.Rights, UserProfileColumn.PersonnelNumber, UserProfileColumn.WorkContract };

        private readonly IUserService userService = Factory.UserService;

        // The profiles cut to the clipboard, deleted from their database once pasted.
        private ITellaLinConnection cutFrom;
        /// <summary>
        /// Set together with cutFrom by ToClipboard: both hold values after a cut and are null
        /// after a copy. Paste clears this list once the profiles are deleted, so pasting the same
        /// clipboard again deletes nothing.
        /// </summary>
        private List<Guid> cutUserIds;

        public ProfilesContent(ITellaLinConnection connection)
            : base(connection, Columns.Select(c => c.ToString()))
        {
            Name = "ProfilesContent";
        }

        protected override object[] CellsOf(IUser user)
        {
            // The Password column shows only whether a hash is stored, as a bool, not the hash
            // itself.
            return new object[] { user.LogonName, !string.IsNullOrEmpty(user.Md5PassHash), user.UserName, user.Email, user.Rights, user.PersonnelNumber, user.WorkContract };
        }

        public void OnAddUserProfile(object sender, EventArgs e)
        {
            using (var dialog = new UserProfileDialog(null))
            {
                if (dialog.ShowDialog(ParentForm) == DialogResult.OK)
                {
                    Run(() =>
                    {
                        // CreateUser gets the logon name and rights; ApplyTo then fills the other
                        // fields, and SaveUser stores the result.
                        var user = userService.CreateUser(Connection, dialog.LogonName, Factory.ClientApplicationKeys, dialog.Rights);
                        dialog.ApplyTo(user);
                        userService.SaveUser(Connection, user);
                    });
                }
            }
        }

        public void OnEditUserProfile(object sender, EventArgs e)
        {
            var user = SelectedUsers.FirstOrDefault();
            if (user == null)
            {
                return;
            }

            using (var dialog = new UserProfileDialog(user))
            {
                if (dialog.ShowDialog(ParentForm) == DialogResult.OK)
                {
                    Run(() =>
                    {
                        // Rename runs first, so a logon name taken by another profile throws
                        // before ApplyTo changes any field of the loaded user.
                        Rename(user, dialog.LogonName);
                        dialog.ApplyTo(user);
                        userService.SaveUser(Connection, user);
                    });
                }
            }
        }

        public void OnRenameUserProfile(object sender, EventArgs e)
        {
            var user = SelectedUsers.FirstOrDefault();
            if (user == null)
            {
                return;
            }

            using (var dialog = new InputDialog("Rename", "Logon name", user.LogonName))
            {
                if (dialog.ShowDialog(ParentForm) == DialogResult.OK)
                {
                    Run(() =>
                    {
                        // Trimmed here because InputDialog.Value gives the text as typed, unlike
                        // UserProfileDialog.LogonName, which trims itself.
                        Rename(user, dialog.Value.Trim());
                        userService.SaveUser(Connection, user);
                    });
                }
            }
        }

        /// <summary>
        /// Sets a new password for the selected profile; an empty one leaves it without.
        /// </summary>
        public void OnEditResetPassword(object sender, EventArgs e)
        {
            var user = SelectedUsers.FirstOrDefault();
            if (user == null)
            {
                return;
            }

            using (var dialog = new InputDialog("Reset password", "New password of " + user.LogonName, string.Empty, true))
            {
                if (dialog.ShowDialog(ParentForm) == DialogResult.OK)
                {
                    Run(() =>
                    {
                        // An empty entry stores an empty hash, which the Password column and
                        // QueryPasswordDialog.IsPasswordAssigned read as no password; any other
                        // text is stored only as its MD5 hash.
                        user.Md5PassHash = dialog.Value.Length == 0 ? string.Empty : Md5Crypt.ComputeHash(dialog.Value);
                        userService.SaveUser(Connection, user);
                    });
                }
            }
        }

        public void OnEditWatcherSettings(object sender, EventArgs e)
        {
            var user = SelectedUsers.FirstOrDefault();
            if (user == null)
            {
                return;
            }

            Run(() =>
            {
                var configurationProvider = IoC.Kernel.Get<IConfigurationProvider>();
                // Loads the settings for a one-element id list; when the database has none for
                // this user, the provider's defaults are used, and the next line gives them the
                // user id so that saving stores them for this profile.
                var settings = configurationProvider.LoadTpWatcherSettings(Connection, new List<Guid> { user.Id }).FirstOrDefault() ?? configurationProvider.DefaultTpWatcherSettings();
                settings.UserId = user.Id;
                // The dialog opens inside Run, so a load or save error is shown and the grid
                // refreshed. The property grid edits this settings object directly, so Cancel only
                // skips the save.
                using (var dialog = new WatcherSettingsDialog(user.LogonName, settings))
                {
                    if (dialog.ShowDialog(ParentForm) == DialogResult.OK)
                    {
                        configurationProvider.SaveTpWatcherSettings(Connection, settings);
                    }
                }
            });
        }

        /// <summary>
        /// Locks the summaries of the selected profiles up to a month (yyyy-MM), the last month by
        /// default.
        /// </summary>
        public void OnLockMonths(object sender, EventArgs e)
        {
            var users = SelectedUsers;
            if (users.Count == 0)
            {
                return;
            }

            // Proposes the month before today: in a March the field shows yyyy-02 of the same
            // year, and in a January it steps back to December of the year before.
            using (var dialog = new InputDialog("Lock months", "Lock up to the month (yyyy-MM)", TimeHelper.Today.AddMonths(-1).ToString("yyyy-MM", CultureInfo.InvariantCulture)))
            {
                if (dialog.ShowDialog(ParentForm) == DialogResult.OK)
                {
                    Run(() =>
                    {
                        // Text that does not match yyyy-MM throws a FormatException, which Run
                        // shows, and no profile is locked. The parsed date is the first day of
                        // that month.
                        var lockUpTo = DateTime.ParseExact(dialog.Value.Trim(), "yyyy-MM", CultureInfo.InvariantCulture);
                        foreach (var user in users)
                        {
                            // One call per profile; an error stops the loop, so the profiles
                            // before it stay locked and those after it are not touched.
                            Factory.SummaryService.SetSummaryLocking(Connection, user.Id, lockUpTo);
                        }
                    });
                }
            }
        }

        public void OnDeleteUserProfiles(object sender, EventArgs e)
        {
            var users = SelectedUsers;
            // The question names each selected logon; an empty selection or any answer but Yes
            // leaves everything unchanged.
            if (users.Count == 0 || MessageBox.Show(ParentForm, "Delete the profiles " + string.Join(", ", users.Select(u => u.LogonName)) + " with all their data?", "Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            // Physical delete, one profile after another; a failure stops at that profile, and Run
            // refreshes the grid to show what is left.
            Run(() => users.ForEach(u => userService.DeleteUser(Connection, u.Id, DeleteMode.Physical)));
        }

        public void OnCopyUserProfiles(object sender, EventArgs e)
        {
            Run(() => ToClipboard(ClipboardCommand.Copy));
        }

        public void OnCutUserProfiles(object sender, EventArgs e)
        {
            Run(() => ToClipboard(ClipboardCommand.Move));
        }

        /// <summary>
        /// Creates the profiles on the clipboard (its CSV, read by the user profile import) in this
        /// database; cut ones are then deleted from the database they were cut from.
        /// </summary>
        public void OnPasteUserProfiles(object sender, EventArgs e)
        {
            Run(() =>
            {
                var data = Clipboard.GetDataObject();
                if (data == null || !data.GetDataPresent(DataFormats.CommaSeparatedValue))
                {
                    return;
                }

                // The CSV is split into non-empty lines, so CRLF, LF and blank lines all give the
                // import the same list of lines.
                var lines = Convert.ToString(data.GetData(DataFormats.CommaSeparatedValue)).Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
                foreach (var profile in IoC.Kernel.Get<IUserProfileExportImportService>().ImportData(lines))
                {
                    // Each imported profile is created in this content's connection, whichever
                    // database it came from.
                    var user = userService.CreateUser(Connection, profile.Profile.LogonName, Factory.ClientApplicationKeys, profile.Rights.UserRights);
                    user.UserName = profile.Profile.UserName;
                    // The e-mail is taken from the profile part, or from the details when that is
                    // null; ToDto writes it into both.
                    user.Email = profile.Profile.Email ?? profile.Details.Email;
                    user.PersonnelNumber = profile.Details.PersonnelNumber;
                    user.WorkContract = profile.Details.WorkContract;
                    // A plain password from the CSV is hashed before it is stored; without one,
                    // Md5PassHash is left as CreateUser set it.
                    if (!string.IsNullOrEmpty(profile.PasswordWriteOnly))
                    {
                        user.Md5PassHash = Md5Crypt.ComputeHash(profile.PasswordWriteOnly);
                    }

                    userService.SaveUser(Connection, user);
                }

                // Deletes only when the clipboard is marked Move and this content still holds cut
                // ids. The deletion goes to cutFrom, the connection kept at cut time, and comes
                // after all profiles are created, so a failed import leaves the originals in
                // place.
                if (Convert.ToString(data.GetData(typeof(ClipboardCommand).FullName)) == ClipboardCommand.Move.ToString() && cutUserIds != null)
                {
                    cutUserIds.ForEach(id => userService.DeleteUser(cutFrom, id, DeleteMode.Physical));
                    cutUserIds = null;
                }
            });
        }

        /// <summary>
        /// Starts TellaLin, installed beside this program, for the selected profile.
        /// </summary>
        public void OnStartTellaLin(object sender, EventArgs e)
        {
            var user = SelectedUsers.FirstOrDefault();
            if (user == null)
            {
                return;
            }

            Run(() =>
            {
                // The program is looked for beside this one. The logon name is passed with the
                // same /principal: switch that Program.Main takes.
                var program = Path.Combine(TellaLinHelper.StartUpPath, "TpClientGui.exe");
                if (!File.Exists(program))
                {
                    throw new FileNotFoundException("TellaLin is not installed beside this program: " + program, program);
                }

                Process.Start(program, "/principal:" + user.LogonName);
            });
        }

        private void Rename(IUser user, string logonName)
        {
            // A new name equal to the current one apart from case, such as Smith to smith, skips
            // the UserExists lookup, which could match this profile itself. Any other name must be
            // free, or UserAlreadyExistsException stops the job before the name changes.
            if (!string.Equals(user.LogonName, logonName, StringComparison.OrdinalIgnoreCase) && userService.UserExists(Connection, logonName))
            {
                throw new UserAlreadyExistsException(logonName);
            }

            user.LogonName = logonName;
        }

        /// <summary>
        /// The selected profiles as the user profile export service lays them out for the
        /// clipboard; its text and its CSV, which the import reads back, go on the clipboard as
        /// strings with the command (Mono's clipboard carries strings, not the wrapper's streams).
        /// </summary>
        private void ToClipboard(ClipboardCommand command)
        {
            var users = SelectedUsers;
            if (users.Count == 0)
            {
                return;
            }

            var viewingSystem = ClientFactory.TpClientGuiProvider.LoadRegTpClientSettings().ViewingSystem;
            var wrapper = IoC.Kernel.Get<IUserProfileExportImportService>().CreateClipboardData(Columns, users.Select(ToDto), viewingSystem, command);
            var data = new DataObject();
            // The wrapper hands back each format as a MemoryStream of UTF-8 bytes, which is
            // decoded into the string the clipboard carries.
            data.SetData(DataFormats.Text, Encoding.UTF8.GetString(((MemoryStream)wrapper.GetData(DataFormats.Text)).ToArray()));
            data.SetData(DataFormats.CommaSeparatedValue, Encoding.UTF8.GetString(((MemoryStream)wrapper.GetData(DataFormats.CommaSeparatedValue)).ToArray()));
            // The command is stored under the enum's full type name; OnPasteUserProfiles reads it
            // under that key to tell a cut from a copy.
            data.SetData(typeof(ClipboardCommand).FullName, command.ToString());
            // Passing true keeps the data on the clipboard after this program exits.
            Clipboard.SetDataObject(data, true);
            // The value of Connection.Copy() is held for the delete at paste time, apart from the
            // Connection property.
            cutFrom = command == ClipboardCommand.Move ? Connection.Copy() : null;
            cutUserIds = command == ClipboardCommand.Move ? users.Select(u => u.Id).ToList() : null;
        }

        private static UserProfileDataDto ToDto(IUser user)
        {
            // IsPasswordSet tells only whether a password exists; no password text goes into the
            // DTO here.
            return new UserProfileDataDto
            {
                Profile = new UserProfileDto { LogonName = user.LogonName, UserName = user.UserName, SaveAsName = user.SaveAsName, Email = user.Email },
                Details = new UserProfileDetailsDto { Email = user.Email, PersonnelNumber = user.PersonnelNumber, WorkContract = user.WorkContract },
                Defaults = new UserProfileDefaultsDto { PreviousOvertime = user.PreviousOvertime, PreviousSickdays = user.PreviousSickdays },
                Rights = new UserProfileRightsDto { UserRights = user.Rights },
                IsPasswordSet = !string.IsNullOrEmpty(user.Md5PassHash)
            };
        }
    }
}
