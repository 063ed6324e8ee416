/*
 * Edits one profile, or the entries for a new one, in rows for logon name, name, e-mail, rights
 * and seven daily hour fields from Monday to Sunday. The caller reads LogonName and Rights and
 * calls ApplyTo after the dialog returns OK. Accept only demands a logon name that is not empty
 * after trimming. Each weekday's hours are read and written through the IWorkModel property named
 * after that day, found by reflection.
 */
using System;
using System.Windows.Forms;
using TellaLin.CommonDialogs.Core;
using TellaLin.Dao.Users;
using TellaLin.Enums.Users;

namespace TellaLin.Profiles.Content
{
    /// <summary>
    /// The fields of a profile that the business layer stores: logon, name, e-mail, rights and the
    /// hours of work of each weekday in the default working time model.
    /// </summary>
    public class UserProfileDialog : TellaLinDialog
    {
        /// <summary>
        /// Index i here matches index i of hours. The order starts on Monday, unlike DayOfWeek,
        /// where Sunday has the value 0.
        /// </summary>
        private static readonly DayOfWeek[] Week = { DayOfWeek.Monday, DayOfWeek.Tuesday, DayOfWeek.Wednesday, DayOfWeek.Thursday, DayOfWeek.Friday, DayOfWeek.Saturday, DayOfWeek.Sunday };

        private readonly TextBox logonName;
        private readonly TextBox userName;
        private readonly TextBox email;
        private readonly ComboBox rights;
        private readonly NumericUpDown[] hours = new NumericUpDown[7];

        /// <param name="user">The profile to edit, none for a new one.</param>
        public UserProfileDialog(IUser user)
            : base(user == null ? "New profile" : "Profile " + user.LogonName)
        {
            logonName = AddRow("Logon name", new TextBox { Name = "logonName", Text = user == null ? string.Empty : user.LogonName });
            userName = AddRow("Name", new TextBox { Name = "userName", Text = user == null ? string.Empty : user.UserName });
            email = AddRow("E-mail", new TextBox { Name = "email", Text = user == null ? string.Empty : user.Email });
            rights = AddRow("Rights", new ComboBox { Name = "rights", DropDownStyle = ComboBoxStyle.DropDownList });
            // Lists every UserRights name; the Rights property parses the selected text back into
            // the enum.
            rights.Items.AddRange(Array.ConvertAll(Enum.GetNames(typeof(UserRights)), n => (object)n));
            // A new profile starts with Edit rights.
            rights.SelectedItem = (user == null ? UserRights.Edit : user.Rights).ToString();
            var model = user == null ? null : user.DefaultWorkModel;
            for (var i = 0; i < Week.Length; i++)
            {
                var workday = model == null ? null : Workday(model, Week[i]);
                // Ranges from 0 to 24 with two decimals, such as 7.5 hours, and a day the model
                // lacks shows 0. WorkTime is cast to decimal here and back to double in ApplyTo.
                hours[i] = AddRow("Hours on " + Week[i], new NumericUpDown { Name = "hours" + Week[i], Maximum = 24, DecimalPlaces = 2, Value = workday == null ? 0 : (decimal)workday.WorkTime });
            }
        }

        public string LogonName
        {
            get { return logonName.Text.Trim(); }
            set { logonName.Text = value; }
        }

        public UserRights Rights
        {
            get { return (UserRights)Enum.Parse(typeof(UserRights), (string)rights.SelectedItem); }
            set { rights.SelectedItem = value.ToString(); }
        }

        /// <summary>
        /// Writes the entries into the profile; its logon name is left to the caller.
        /// </summary>
        public void ApplyTo(IUser user)
        {
            user.UserName = userName.Text.Trim();
            user.Email = email.Text.Trim();
            user.Rights = Rights;
            // A profile without a work model gets a new WorkModelStub, so the loop below has a
            // model to write into.
            user.DefaultWorkModel = user.DefaultWorkModel ?? new WorkModelStub();
            for (var i = 0; i < Week.Length; i++)
            {
                Workday(user.DefaultWorkModel, Week[i]).WorkTime = (double)hours[i].Value;
            }
        }

        protected override void Accept()
        {
            if (LogonName.Length == 0)
            {
                throw new ArgumentException("A profile needs a logon name.");
            }
        }

        private static IWorkday Workday(IWorkModel model, DayOfWeek day)
        {
            // Reads the IWorkModel property named after the day, so DayOfWeek.Friday reads the
            // property Friday, and casts its value to IWorkday.
            return (IWorkday)typeof(IWorkModel).GetProperty(day.ToString()).GetValue(model, null);
        }
    }
}
