/*
 * Drives the Profiles main form end to end. Each test queues answers for the dialogs it expects,
 * clicks menu items, then checks the database through the services and the form's grid rows. Run
 * creates the session and the Dialogs watcher on a thread of their own, so the timer that answers
 * modal dialogs ticks in the same message loop those dialogs pump. Data setup must come before
 * Start, and Click, Select, Grid and Rows only work after it, since they read the form field. The
 * session, dialogs and form fields are shared by Run, the helpers and the test body.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using PrilaVia.Utils;
using TellaLin.Business;
using TellaLin.Business.Client;
using TellaLin.Dao.TimeEntries;
using TellaLin.Dao.Users;
using TellaLin.Enums.Core;
using TellaLin.Enums.TimeEntries;
using TellaLin.Enums.Users;
using TellaLin.Interfaces.TimeEntryService;
using TellaLin.Profiles;
using TellaLin.Profiles.Content;
using Xunit;
using Timer = System.Windows.Forms.Timer;

namespace TellaLin.Tests.Programs
{
    /// <summary>
    /// TellaLin Profiles as its Main starts it (needs a display: xvfb-run), on the default database of
    /// the settings; the menu items are clicked and the dialogs they open are answered.
    /// </summary>
    [Collection("Client programs")]
    public class ProfilesTests
    {
        /// <summary>
        /// Set by Run and Start on the test's thread, and valid only inside the action that Run
        /// executes.
        /// </summary>
        private ClientSession session;
        private Dialogs dialogs;
        private MainForm form;

        private string Logon
        {
            // The logon the client reports for this machine. On a new database it is the first and
            // only profile.
            get { return ClientFactory.TpClientGuiProvider.GetLogonName(); }
        }

        /// <summary>
        /// Runs the test on a thread of its own, as the program runs its window, with a new default
        /// database and the dialogs answered.
        /// </summary>
        private void Run(Action test)
        {
            // An exception on the worker thread would not fail the test by itself, so it is kept
            // here and rethrown on the calling thread.
            Exception failure = null;
            var thread = new Thread(() =>
            {
                try
                {
                    // ClientSession's constructor sets its thread-static licence flag, so it has
                    // to be created on the thread that starts the form for the licence check to
                    // see it.
                    using (session = new ClientSession())
                    using (dialogs = new Dialogs())
                    {
                        test();
                    }
                }
                catch (Exception exception)
                {
                    failure = exception;
                }
                finally
                {
                    // Runs even when the test fails. The form is still null if Start was never
                    // reached.
                    form?.Dispose();
                }
            });
            // Windows Forms controls, modal dialogs and the clipboard used by copy and paste need
            // a single-threaded apartment.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            // A window that never returns fails the test after two minutes instead of blocking the
            // whole run.
            Assert.True(thread.Join(TimeSpan.FromMinutes(2)), "The test's window did not finish.");
            if (failure != null)
            {
                // Rethrows the worker's exception with its original stack trace.
                ExceptionDispatchInfo.Capture(failure).Throw();
            }
        }

        /// <summary>
        /// The start of Program.Main: the main form on the default database, initialized and shown.
        /// </summary>
        private void Start()
        {
            form = new MainForm();
            // An empty argument list, as a start without command line parameters.
            form.ParseParameters(new string[0]);
            // Initialize has to report success even for a refused user; the refusal test sees it
            // through IsConnected instead.
            Assert.True(form.Initialize());
            form.Show();
            // Handles the pending messages, so that whatever the shown form triggers, including
            // dialogs, has run before the test checks.
            Application.DoEvents();
        }

        private void Click(string menuItem)
        {
            var menu = (MenuStrip)Find(form, "menuStrip");
            // Searches only the first-level drop-down items of each top menu. Single throws if the
            // name is missing or repeated. PerformClick runs the handler at once, and any modal
            // dialog it opens is answered by the Dialogs timer while it waits.
            menu.Items.OfType<ToolStripMenuItem>().SelectMany(m => m.DropDownItems.Cast<ToolStripItem>()).Single(i => i.Name == menuItem).PerformClick();
            Application.DoEvents();
        }

        /// <summary>
        /// The control of that name within the parent, none where there is none (Mono's
        /// Controls.Find misses the parent's own).
        /// </summary>
        private static Control Find(Control parent, string name)
        {
            // Depth first: a child is taken if its name matches, otherwise its subtree is
            // searched, and the first hit wins. The parent itself is never matched, and null comes
            // back when nothing matches.
            return parent.Controls.Cast<Control>().Select(c => c.Name == name ? c : Find(c, name)).FirstOrDefault(c => c != null);
        }

        private DataGridView Grid
        {
            get { return ((ProfilesContent)Find(form, "ProfilesContent")).Grid; }
        }

        private List<string> Rows
        {
            // The first cell of each row holds the logon name.
            get { return Grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[0].Value).ToList(); }
        }

        private void Select(string logonName)
        {
            Grid.ClearSelection();
            // Single throws when no row, or more than one row, shows that logon.
            Grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[0].Value == logonName).Selected = true;
        }

        /// <summary>
        /// A profile beside the session's logon, who administers the database.
        /// </summary>
        private IUser CreateUser(string logonName, UserRights rights)
        {
            // The session's logon is created as Admin first, so that Start finds an administrator
            // and connects. A non-administrator logon is refused, as
            // AUserWhoIsNoAdministratorIsRefused shows.
            session.Database.CreateUser(Logon, UserRights.Admin);
            return session.Database.CreateUser(logonName, rights);
        }

        private IUser User(string logonName)
        {
            // Null once the profile is deleted or renamed away.
            return Factory.UserService.SearchUsers(session.Database.Connection, new UserSearchStub { LogonName = logonName }).SingleOrDefault();
        }

        /// <summary>
        /// Fills the named fields of a dialog and presses its OK; a dialog that stays open after its
        /// refusal is cancelled.
        /// </summary>
        private static Action<Form> Fill(params object[] namesAndValues)
        {
            // Names sit at even positions and their values right after them. Each name must belong
            // to a control inside the dialog.
            return dialog =>
            {
                for (var i = 0; i < namesAndValues.Length; i += 2)
                {
                    var control = Find(dialog, (string)namesAndValues[i]);
                    var value = namesAndValues[i + 1];
                    // A NumericUpDown takes the value as a decimal, so an int such as 8 works. A
                    // drop-down-list combo is set by its item, so "Full" must equal one of its
                    // items. Every other control takes the text.
                    if (control is NumericUpDown)
                    {
                        ((NumericUpDown)control).Value = Convert.ToDecimal(value);
                    }
                    else if (control is ComboBox && ((ComboBox)control).DropDownStyle == ComboBoxStyle.DropDownList)
                    {
                        ((ComboBox)control).SelectedItem = value;
                    }
                    else
                    {
                        control.Text = (string)value;
                    }
                }

                ((Button)Find(dialog, "ok")).PerformClick();
                // A result still at None after OK means the dialog refused the input and stayed
                // open, as the licence dialog does with a bad code. Cancel closes it, so that
                // ShowDialog returns and the program goes on.
                if (dialog.DialogResult == DialogResult.None)
                {
                    dialog.DialogResult = DialogResult.Cancel;
                }
            };
        }

        [Fact]
        public void StartOnANewDatabaseShowsItsFirstProfileAnAdministrator()
        {
            Run(() =>
            {
                Start();

                // A new database shows only the session's own logon.
                Assert.Equal(new[] { Logon }, Rows);
                Assert.Equal(UserRights.Admin, User(Logon).Rights);
                Assert.Contains(session.Database.Connection.DisplayName, form.Text);
                // No message box was shown during the start.
                Assert.Empty(dialogs.Messages);
            });
        }

        [Fact]
        public void WithoutALicenceTheStartShowsTheLicenceDialogWhichRefusesACodeAndGoesOn()
        {
            Run(() =>
            {
                // Set after the session's constructor turned the flag on, and before Start, so
                // that the licence check at the start fails on this thread.
                ClientSession.IsLicensed = false;
                // Queued before Start because the licence dialog opens during the start.
                dialogs.Answer(Fill("licensedFor", "ACME", "licenseCode", "1234-5678"));

                Start();

                // The refused code raises a message box. Fill then cancels the dialog, and the
                // grid shows that the start went on.
                Assert.Contains(dialogs.Messages, m => m.Contains("could not be validated"));
                Assert.Equal(new[] { Logon }, Rows);
            });
        }

        [Fact]
        public void AProfileIsAddedRenamedAndDeleted()
        {
            Run(() =>
            {
                Start();

                // "rights" is a drop-down list, so "Full" is selected as an item; "hoursMonday" is
                // numeric.
                dialogs.Answer(Fill("logonName", "anna", "userName", "Anna Berg", "email", "anna@example.org", "rights", "Full", "hoursMonday", 8));
                Click("menuEditAdd");
                var anna = User("anna");
                Assert.Equal("Anna Berg", anna.UserName);
                Assert.Equal("anna@example.org", anna.Email);
                Assert.Equal(UserRights.Full, anna.Rights);
                Assert.Equal(8d, anna.DefaultWorkModel.Monday.WorkTime);
                Assert.Contains("anna", Rows);

                Select("anna");
                dialogs.Answer(Fill("value", "annab"));
                Click("menuEditRename");
                // After the rename the old logon finds nothing, and the new one has the same Id,
                // so the record was renamed, not replaced.
                Assert.Null(User("anna"));
                Assert.Equal(anna.Id, User("annab").Id);

                Select("annab");
                // No answer is queued, so the confirmation message box is answered with Yes, and
                // its text is kept for the check below.
                Click("menuEditDelete");
                Assert.Null(User("annab"));
                Assert.Equal(new[] { Logon }, Rows);
                Assert.Contains(dialogs.Messages, m => m.Contains("annab"));
            });
        }

        [Fact]
        public void APasswordIsReset()
        {
            Run(() =>
            {
                CreateUser("anna", UserRights.Edit);
                Start();

                Select("anna");
                dialogs.Answer(Fill("value", "new secret"));
                Click("menuEditResetPassword");

                // The stored hash must equal Md5Crypt's hash of the typed password.
                Assert.Equal(Md5Crypt.ComputeHash("new secret"), User("anna").Md5PassHash);
            });
        }

        [Fact]
        public void CopiedProfilesArePastedAsNewProfiles()
        {
            Run(() =>
            {
                var anna = CreateUser("anna", UserRights.Full);
                anna.UserName = "Anna Berg";
                anna.Email = "anna@example.org";
                Factory.UserService.SaveUser(session.Database.Connection, anna);
                Start();

                Select("anna");
                Click("menuEditCopy");
                // Deleting the original frees the logon "anna", so the pasted profile keeps that
                // name; its new Id shows it is a new record.
                Factory.UserService.DeleteUser(session.Database.Connection, anna.Id, DeleteMode.Physical);
                Click("menuEditPaste");

                var pasted = User("anna");
                Assert.NotEqual(anna.Id, pasted.Id);
                Assert.Equal("Anna Berg", pasted.UserName);
                Assert.Equal("anna@example.org", pasted.Email);
                Assert.Equal(UserRights.Full, pasted.Rights);
                Assert.Empty(dialogs.Messages);
            });
        }

        [Fact]
        public void AMonthIsLockedWithTheMonthsBeforeIt()
        {
            Run(() =>
            {
                var anna = CreateUser("anna", UserRights.Edit);
                // One working day in March and one in April 2023, each from 8:00 to 16:00. They
                // are imported and the summaries recalculated, so that both months have summaries
                // to lock.
                var rows = new[] { new DateTime(2023, 3, 1), new DateTime(2023, 4, 3) }
                    .Select(day => new ImportRow(new TimeEntryStub { LogonTime = day.AddHours(8), LogoffTime = day.AddHours(16) })).ToList();
                Factory.TimeEntryService.EnhanceImportWithProjectsAndTasks(session.Database.Connection, anna.Id, ImportMode.Create, rows);
                Factory.TimeEntryService.ApplyImportedTimeEntries(session.Database.Connection, anna.Id, rows);
                Factory.SummaryService.ReCalculateAllSummaries(session.Database.Connection, new List<Guid> { anna.Id }, true);
                Start();

                Select("anna");
                // The month is given as year and month, "2023-03".
                dialogs.Answer(Fill("value", "2023-03"));
                Click("menuEditLockMonths");

                // March is locked and April, which comes after it, is not.
                Assert.True(Factory.SummaryService.IsSummaryLocked(session.Database.Connection, anna.Id, 3, 2023));
                Assert.False(Factory.SummaryService.IsSummaryLocked(session.Database.Connection, anna.Id, 4, 2023));
            });
        }

        [Fact]
        public void StartingTellaLinWhereItIsNotInstalledIsReported()
        {
            Run(() =>
            {
                Start();

                Select(Logon);
                Click("menuEditStartTellaLin");

                Assert.Contains(dialogs.Messages, m => m.StartsWith("TellaLin is not installed beside this program"));
            });
        }

        [Fact]
        public void AUserWhoIsNoAdministratorIsRefused()
        {
            Run(() =>
            {
                // The database already has an administrator, but the session's own logon only
                // holds Edit.
                session.Database.CreateUser("boss", UserRights.Admin);
                session.Database.CreateUser(Logon, UserRights.Edit);

                Start();

                Assert.Contains(dialogs.Messages, m => m.StartsWith("No sufficient rights"));
                Assert.False(form.IsConnected);
            });
        }

        [Fact]
        public void OpenWithANewFileCreatesTheDatabaseAndMakesItTheDefault()
        {
            Run(() =>
            {
                // A file name unique to this run, in the temp folder.
                var file = Path.Combine(Path.GetTempPath(), "profiles-" + Guid.NewGuid().ToString("N") + ".mdb");
                try
                {
                    Start();
                    dialogs.Answer(dialog =>
                    {
                        // The file dialog is answered by typing the path into its editable combo
                        // and pressing the button captioned Open. These controls are found by type
                        // and text, not by name.
                        dialog.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
                        dialog.Controls.OfType<Button>().First(b => b.Text == "Open").PerformClick();
                    });

                    Click("fileOpen");

                    Assert.Empty(dialogs.Messages);
                    Assert.True(File.Exists(file));
                    // The new file becomes the default connection of the settings as well as the
                    // form's connection.
                    Assert.Equal(file, ClientFactory.TpClientGuiProvider.GetDefaultConnection().DatabaseFile);
                    Assert.Equal(file, form.Connection.DatabaseFile);
                    Assert.Equal(new[] { Logon }, Rows);
                }
                finally
                {
                    File.Delete(file);
                }
            });
        }

        /// <summary>
        /// Answers the dialogs of the test's thread as they open: message boxes with Yes (OK), their
        /// texts kept; every other dialog with the next answer given, or Cancel where none is left.
        /// </summary>
        private sealed class Dialogs : IDisposable
        {
            /// <summary>
            /// Reads the non-public text field of the message box form by reflection, since
            /// MessageBox offers no public way to read the text it shows.
            /// </summary>
            private static readonly FieldInfo MessageText = typeof(MessageBox).Assembly.GetType("System.Windows.Forms.MessageBox+MessageBoxForm")
                .GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);

            /// <summary>
            /// A Windows Forms timer ticks on the message loop of the thread that created it, and
            /// the modal dialogs keep that loop running.
            /// </summary>
            private readonly Timer timer = new Timer { Interval = 20 };
            private readonly Queue<Action<Form>> answers = new Queue<Action<Form>>();
            /// <summary>
            /// Each dialog is handled once: Add returns false for one seen before, which filters it
            /// out in OnTick.
            /// </summary>
            private readonly HashSet<Form> answered = new HashSet<Form>();

            public Dialogs()
            {
                timer.Tick += OnTick;
                timer.Start();
            }

            public List<string> Messages { get; } = new List<string>();

            public void Answer(Action<Form> answer)
            {
                answers.Enqueue(answer);
            }

            private void OnTick(object sender, EventArgs e)
            {
                // The query is copied with ToList before any dialog is closed, because closing one
                // changes OpenForms.
                foreach (var dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && answered.Add(f)).ToList())
                {
                    if (MessageText.DeclaringType.IsInstanceOfType(dialog))
                    {
                        Messages.Add((string)MessageText.GetValue(dialog));
                        dialog.DialogResult = DialogResult.Yes;
                    }
                    else if (answers.Count > 0)
                    {
                        // After this tick, so that the dialogs the answer opens are answered too.
                        var answer = answers.Dequeue();
                        dialog.BeginInvoke(new Action(() => answer(dialog)));
                    }
                    else
                    {
                        // Without a queued answer, an unexpected dialog is cancelled instead of
                        // blocking the test.
                        dialog.DialogResult = DialogResult.Cancel;
                    }
                }
            }

            public void Dispose()
            {
                // Stops the ticks. Answers still queued are dropped.
                timer.Dispose();
            }
        }
    }
}
