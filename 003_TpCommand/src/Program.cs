/*
 * A command-line tool for work-time tracking. Argument handlers store values such as principal,
 * password, identity, project, task, description, file, import mode and encoding in fields. Each
 * command handler first calls ValidateConnection, which resolves the acting user, checks password,
 * role and license, optionally switches to another identity, and resolves the project and task.
 * The handler then calls the logging, summary or time-entry service for the resolved user and
 * prints a localized result line. Main initializes the factories before constructing Program,
 * because the field initializers read services from them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using PrilaVia.IO;
using PrilaVia.Utils;
using PrilaVia.Utils.IoC;
using PrilaVia.Utils.Localization;
using TellaLin.Business;
using TellaLin.Business.Client;
using TellaLin.ClientInterfaces.ConfigurationProvider;
using TellaLin.ClientInterfaces.ExportService;
using TellaLin.Dao;
using TellaLin.Dao.Projects;
using TellaLin.Dao.TimeEntries;
using TellaLin.Dao.Users;
using TellaLin.Enums.Core;
using TellaLin.Enums.TimeEntries;
using TellaLin.Enums.Users;
using TellaLin.Interfaces.Core;
using TellaLin.Interfaces.ProjectService;
using TellaLin.Interfaces.SummaryService;
using TellaLin.Interfaces.TimeEntryLoggingService;
using TellaLin.Interfaces.TimeEntryService;
using TellaLin.Interfaces.UserService;
using TellaLin.Xtras;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace TpCommand
{
    class Program : CommandLine
    {
        private Regex csvImport = new Regex(@"((?<=^|;)(?<field>)(?=;|$)|(?<field>[^"";\r\n]+)|""(?<field>([^""]|"""")*)"")(;|(?<rowbreak>\r\n|\n|$))", RegexOptions.Compiled);

        /// <summary>
        /// Takes the default connection first, then registers every option by name. AddArgument
        /// handlers receive the option's value as a string, while AddCommand handlers take no value
        /// and do the work. Each help text is loaded from localization under the Resources key and
        /// passed through Unpack.
        /// </summary>
        Program()
        {
            connection = clientProvider.GetDefaultConnection();
            AddCommand("?", ShowHelp, Unpack(reader.GetRegisteredString(this, Resources.Help_ShowHelp)));
            AddArgument("principal", SetUser, Unpack(reader.GetRegisteredString(this, Resources.Help_SetUser)));
            AddArgument("pwd", SetPassword, Unpack(reader.GetRegisteredString(this, Resources.Help_SetPassword)));
            AddArgument("identity", SetIdentity, Unpack(reader.GetRegisteredString(this, Resources.Help_SetIdentity)));
            AddArgument("project", SetProject, Unpack(reader.GetRegisteredString(this, Resources.Help_SetProject)));
            AddArgument("task", SetTask, Unpack(reader.GetRegisteredString(this, Resources.Help_SetTask)));
            AddArgument("desc", SetDescription, Unpack(reader.GetRegisteredString(this, Resources.Help_SetDescription)));
            AddCommand("start", StartTimeRecording, Unpack(reader.GetRegisteredString(this, Resources.Help_StartTimeRecording)));
            AddCommand("end", EndTimeRecording, Unpack(reader.GetRegisteredString(this, Resources.Help_EndTimeRecording)));
            AddCommand("break", StartBreakTime, Unpack(reader.GetRegisteredString(this, Resources.Help_StartBreakTime)));
            AddCommand("commit", CommitWork, Unpack(reader.GetRegisteredString(this, Resources.Help_CommitWork)));
            AddCommand("cancel", CancelTimeRecording, Unpack(reader.GetRegisteredString(this, Resources.Help_CancelTimeRecording)));
            AddCommand("state", OutputLoggingstate, Unpack(reader.GetRegisteredString(this, Resources.Help_OutputLoggingstate)));

            // Options for the CSV import: the file path, how imported rows are matched to projects
            // and tasks, and the text encoding used to read the file.
            AddArgument("file", SetFile, Unpack(reader.GetRegisteredString(this, Resources.Help_File)));
            AddArgument("importmode", SetImportMode, Unpack(reader.GetRegisteredString(this, Resources.Help_SetImportMode)));
            AddArgument("encoding", SetEncoding, Unpack(reader.GetRegisteredString(this, Resources.Help_SetEncoding)));
            AddCommand("csvimport", ImportCsvFile, Unpack(reader.GetRegisteredString(this, Resources.Help_CsvImport)));

            // This help text is a fixed literal rather than a localized resource, and ShowHelp
            // does not print it.
            AddCommand("recalcAll", RecalculateAllSummaries, "Neuberechnen aller Mitarbeiterprofile");
        }

        /// <summary>
        /// Recalculates summaries for every user account returned by the search, one user at a
        /// time, printing each name before its run.
        /// </summary>
        private void RecalculateAllSummaries()
        {
            ValidateConnection();
            // The role test runs after ValidateConnection because that call sets up the principal
            // whose roles are checked here.
            if (!Thread.CurrentPrincipal.IsInRole("core@administrate"))
            {
                throw new NoSufficientRightsException(NoSufficientRightsException.WhatDoDo.DoOperation, UserRights.Edit);
            }
            foreach (var user in userService.SearchAuthorizedUsers(connection, new UserSearchStub() { UserAccountType = UserAccountType.UserAccount }))
            {
                Console.WriteLine("Neuberechnen der Daten für: " + user.SaveAsName);
                try
                {
                    summaryService.ReCalculateAllSummaries(connection, new List<Guid>() { user.Id }, true);
                }
                catch (Exception e)
                {
                    Console.WriteLine(e.Message);
                }
            }

        }

        /// <summary>
        /// Default text encoding for ImportCsvFile unless the encoding argument replaces it; the
        /// name is passed to Encoding.GetEncoding when the file is read.
        /// </summary>
        private string encoding = "windows-1250";
        /// <summary>
        /// Service references are taken from the factories when the object is built, so
        /// Factory.Init and ClientFactory.InitBindings must already have run.
        /// </summary>
        private readonly ITpClientGuiProvider clientProvider = ClientFactory.TpClientGuiProvider;
        private readonly IUserService userService = Factory.UserService;
        private readonly IProjectService projectService = Factory.ProjectService;
        private readonly ITimeEntryService timeEntryService = Factory.TimeEntryService;
        private readonly ITimeEntryLoggingService loggingService = Factory.TimeEntryLoggingService;
        private readonly ISummaryService summaryService = Factory.SummaryService;

        /// <summary>
        /// Supplies all localized texts for this program, looked up by this instance and a
        /// Resources key.
        /// </summary>
        private readonly ReadLocalization reader = Localization.Singleton.GetReader("TpCommand");

        /// <summary>
        /// Resource texts store escapes as two literal characters; this turns backslash-n into a
        /// newline and backslash-t into a tab. Example: a stored "Start\nEnd" becomes "Start" and
        /// "End" on two lines.
        /// </summary>
        private static string Unpack(string registeredString)
        {
            return registeredString.Replace("\\n", "\n").Replace("\\t", "\t");
        }

        /// <summary>
        /// Prepares the user context that every command relies on, and throws on the first failed
        /// check. When it returns, the principal (and any switched identity) is set in
        /// ApplicationHelper, and project and task are resolved.
        /// </summary>
        private void ValidateConnection()
        {
            // An undefined database type means no default database is configured, so nothing can
            // be done on this connection.
            if (connection.TpDatabaseType == TpDatabaseType.Undefined)
            {
                throw new NotSupportedException(reader.GetRegisteredString(this, Resources.NoDefaultDatabase));
            }
            // With an explicit principal the user is looked up by that name and must exist.
            // Without one, the Windows logon name from the GUI provider is used and principalUser
            // stays null.
            if (principal != null)
            {
                principalUser = userService.LoadUser(connection, userService.EvaluateUserId(connection, principal));
                if (principalUser == null)
                {
                    throw new UserNotFoundException(principal);
                }
            }
            else
            {
                principal = ClientFactory.TpClientGuiProvider.GetLogonName();
            }
            // A loaded user initializes the principal directly. Otherwise the principal is
            // initialized from the logon name and the product line in the stored client settings.
            if (principalUser != null)
            {
                TellaLin.Utils.ApplicationHelper.InitTellaLinPrincipal(connection, principalUser);
            }
            else
            {
                var settings = ClientFactory.TpClientGuiProvider.LoadRegTpClientSettings();
                TellaLin.Utils.ApplicationHelper.InitTellaLinPrincipal(connection, ClientFactory.TpClientGuiProvider.GetLogonName(), settings.ProductLine);
            }

            // Either branch leaves a principal id, so the user record can be loaded here when it
            // was not loaded above.
            principalUser = principalUser ?? userService.LoadUser(connection, TellaLin.Utils.ApplicationHelper.Principal.Value);
            // The password is compared only when the user has a stored hash. A user with an empty
            // hash passes whatever pwd was given.
            if (!string.IsNullOrEmpty(principalUser.Md5PassHash) && Md5Crypt.ComputeHash(password) != principalUser.Md5PassHash)
            {
                throw new NotSupportedException(string.Format(reader.GetRegisteredString(this, Resources.PasswordFailure), principalUser.LogonName));
            }
            // Switching identity requires the switchIdentity role. Non-administrators may only
            // pick users for whom the connection's current user is group leader or assistant.
            if (identity != null)
            {
                if (!Thread.CurrentPrincipal.IsInRole("core@switchIdentity"))
                {
                    throw new NoSufficientRightsException(NoSufficientRightsException.WhatDoDo.DoOperation, UserRights.Edit);
                }

                var searchStub = !Thread.CurrentPrincipal.IsInRole("core@administrate")
                    ? new UserSearchStub() {GroupLeaderOrAssistantId = connection.CurrentUserId}
                    : new UserSearchStub();
                searchStub.LogonName = identity;
                // Several matches are possible; the first one in the returned list is used.
                List<IUser> list = Factory.UserService.SearchUsers(connection, searchStub);
                if (list.Count == 0)
                {
                    throw new UserNotFoundException(identity);
                }
                identityUser = list[0];
                TellaLin.Utils.ApplicationHelper.SetTellaLinIdentity(connection, identityUser);
            }

            // The license is checked for the effective identity, which is the switched user if one
            // was set.
            TellaLinHelper.CheckLicense(null, connection, TellaLin.Utils.ApplicationHelper.Identity.Value, Factory.GetTpClientLicensingService(Factory.ClientApplicationKeys));

            // The logon role is checked only after the principal, the identity switch and the
            // license check are in place.
            if (!Thread.CurrentPrincipal.IsInRole("core@logon"))
            {
                throw new NoSufficientRightsException(NoSufficientRightsException.WhatDoDo.DoOperation, UserRights.View);
            }

            // Without a project argument the default project is loaded. Otherwise the first
            // project matching the name is used, and no match is an error.
            if(projectName == null)
            {
                project = projectService.LoadProject(connection, projectService.GetDefaultProjectId(connection), false);
            }
            else
            {
                var searchStub = new ProjectSearchStub() {ProjectName = projectName};
                List<IProject> projects = projectService.SearchProjects(connection, searchStub);
                if (projects == null || projects.Count == 0)
                {
                    throw new NotSupportedException(string.Format(reader.GetRegisteredString(this, Resources.ProjectNotFound), projectName));
                }
                project = projects[0];
            }
            // An empty or missing task name clears any task and skips the task lookup.
            if (string.IsNullOrEmpty(taskName))
            {
                task = null;
                return;
            }
            // The task is looked up by name within the resolved project, or with Guid.Empty when
            // project is null.
            task = projectService.LoadTaskByName(connection, project != null ? project.Id : Guid.Empty, taskName);
            if (task == null)
            {
                throw new NotSupportedException(string.Format(reader.GetRegisteredString(this, Resources.TaskNotFound), taskName));
            }
        }

        /// <summary>
        /// Prints what the current user is doing: the running work entry, the running break, or a
        /// notice that nothing is active.
        /// </summary>
        private void OutputLoggingstate()
        {
            ValidateConnection();
            var activeTimeEntry = loggingService.LoadActiveTimeEntry(connection, GetUserId());
            if (activeTimeEntry == null)
            {
                Console.WriteLine(string.Format(reader.GetRegisteredString(this, Resources.NoActiveTimeEntry), identity ?? principal));
                return;
            }
            var state = TimeEntryHelper.GetTimeEntryLoggingState(activeTimeEntry);
            // Net work time is total duration minus break time, floored at zero. Example: 2.5 and
            // 0.75 give 1.75; 0.5 and 0.75 give -0.25, which is printed as 0.
            var duration = (activeTimeEntry.Duration100 - activeTimeEntry.BreakTime100);
            if (duration < 0)
            {
                duration = 0;
            }
            // Only the work and break states print output here; any other state returns silently.
            switch (state)
            {
                case TimeEntryLoggingState.WorkTimeLogging:
                    Console.WriteLine(string.Format(Unpack(reader.GetRegisteredString(this, Resources.OutputLoggingstate)), identity ?? principal, activeTimeEntry.ProjectName, activeTimeEntry.LogonTime, TimeHelper.ToDateTime(duration).ToString("HH:mm:ss"), duration.ToString("F"), activeTimeEntry.Description));
                    return;
                case TimeEntryLoggingState.BreakTimeLogging:
                    Console.WriteLine(string.Format(Unpack(reader.GetRegisteredString(this, Resources.OutputLoggingstateBreak)), identity ?? principal, activeTimeEntry.BreakStartTime));
                    return;
            }
        }

        /// <summary>
        /// Commits the active entry, but only if one exists; otherwise it prints the no-entry
        /// notice and changes nothing.
        /// </summary>
        private void CommitWork()
        {
            ValidateConnection();
            if (loggingService.LoadActiveTimeEntry(connection, GetUserId()) == null)
            {
                Console.WriteLine(string.Format(reader.GetRegisteredString(this, Resources.NoActiveTimeEntry), identity ?? principal));
                return;
            }
            loggingService.CommitLogging(connection, GetUserId());
            // The message is built in up to three writes: the principal, an optional "for
            // identity" part, and the time of day without fractions.
            Console.Write(string.Format(reader.GetRegisteredString(this, Resources.CommitWork), principal));
            if (identity != null)
            {
                Console.Write(string.Format(reader.GetRegisteredString(this, Resources.For), identity));
            }
            Console.WriteLine(string.Format(string.Format(reader.GetRegisteredString(this, Resources.At), Strip(TimeHelper.Now().TimeOfDay)), new object[0]));
        }

        /// <summary>
        /// Starts a break, then reloads the active entry so the printed time is the break start
        /// stored by the service rather than the local clock.
        /// </summary>
        private void StartBreakTime()
        {
            ValidateConnection();
            loggingService.StartBreakTimeLogging(connection, GetUserId());
            var activeTimeEntry = loggingService.LoadActiveTimeEntry(connection, GetUserId());
            Console.Write(string.Format(reader.GetRegisteredString(this, Resources.StartBreakTime), principal));
            if (identity != null)
            {
                Console.Write(string.Format(reader.GetRegisteredString(this, Resources.For), identity));
            }
            Console.WriteLine(string.Format(string.Format(reader.GetRegisteredString(this, Resources.At), Strip(activeTimeEntry.BreakStartTime.TimeOfDay)), new object[0]));
        }

        /// <summary>
        /// Ends the active entry if there is one. The printed time is the local current time, not a
        /// value returned by the service.
        /// </summary>
        private void EndTimeRecording()
        {
            ValidateConnection();
            if (loggingService.LoadActiveTimeEntry(connection, GetUserId()) == null)
            {
                Console.WriteLine(string.Format(reader.GetRegisteredString(this, Resources.NoActiveTimeEntry), identity ?? principal));
                return;
            }
            TimeSpan? timeSpan;
            loggingService.EndLogging(connection, GetUserId(), out timeSpan);
            Console.Write(string.Format(reader.GetRegisteredString(this, Resources.EndTimeRecording), principal));
            if (identity != null)
            {
                Console.Write(string.Format(reader.GetRegisteredString(this, Resources.For), identity));
            }
            Console.WriteLine(string.Format(string.Format(reader.GetRegisteredString(this, Resources.At), Strip(TimeHelper.Now().TimeOfDay)), new object[0]));
        }

        /// <summary>
        /// Needs a resolved project, which ValidateConnection always sets on success. Guid.Empty
        /// stands for no task, and the customer comes from the project.
        /// </summary>
        private void StartTimeRecording()
        {
            ValidateConnection();
            loggingService.StartWorkTimeLogging(connection, GetUserId(), project.Id, task != null ? task.Id : Guid.Empty, project.CustomerId, description);
            // Reloaded so the printed start time is the logon time stored with the new entry.
            var activeTimeEntry = loggingService.LoadActiveTimeEntry(connection, GetUserId());
            Console.Write(string.Format(reader.GetRegisteredString(this, Resources.StartTimeRecording), principal));
            if (identity != null)
            {
                Console.Write(string.Format(reader.GetRegisteredString(this, Resources.For), identity));
            }
            Console.Write(string.Format(reader.GetRegisteredString(this, Resources.UsingProject), project.ProjectName));
            if (task != null)
            {
                Console.Write(string.Format(reader.GetRegisteredString(this, Resources.WithDescription), task.Description));
            }
            Console.WriteLine(string.Format(string.Format(reader.GetRegisteredString(this, Resources.At), Strip(activeTimeEntry.LogonTime.TimeOfDay)), new object[0]));
        }

        /// <summary>
        /// Cancels the active entry if there is one, then prints a single formatted line that holds
        /// the principal, the optional identity part and the time.
        /// </summary>
        private void CancelTimeRecording()
        {
            ValidateConnection();
            if (loggingService.LoadActiveTimeEntry(connection, GetUserId()) == null)
            {
                Console.WriteLine(string.Format(reader.GetRegisteredString(this, Resources.NoActiveTimeEntry), identity ?? principal));
                return;
            }
            loggingService.CancelLogging(connection, GetUserId());
            Console.WriteLine(string.Format(reader.GetRegisteredString(this, Resources.CancelTimeRecording), principal, identity != null ? string.Format(reader.GetRegisteredString(this, Resources.For), identity) : string.Empty, string.Format(reader.GetRegisteredString(this, Resources.At), Strip(TimeHelper.Now().TimeOfDay))));
        }

        /// <summary>
        /// Imports time entries from a file. Steps: validate the user, read every line, parse the
        /// lines into rows, drop virtual rows, match rows to projects and tasks by import mode,
        /// then apply them for the current user.
        /// </summary>
        private void ImportCsvFile()
        {
            ValidateConnection();
            Console.WriteLine();
            // The file argument is required; a missing or empty path stops the import before any
            // reading.
            if (string.IsNullOrEmpty(file))
            {
                throw new Exception(Unpack(reader.GetRegisteredString(this, Resources.MissingImportFile)));
            }
            Console.WriteLine(Unpack(reader.GetRegisteredString(this, Resources.ReadFile)), file);

            // The file is decoded with the encoding field, which is windows-1250 unless changed by
            // the encoding argument.
            var content = FileHelper.ReadAllLinesUninterrupted(file, Encoding.GetEncoding(encoding));

            // The parser is resolved from the IoC kernel. Only rows with IsVirtual false are
            // wrapped in ImportRow and kept.
            var imports = IoC.Kernel.Get<ITimeEntryExportService>().ImportData(content)
                .Where(l => !l.IsVirtual)
                .Select(l => new ImportRow(l)).ToList();

            // Enrichment runs before the count is printed and before anything is applied, so the
            // applied rows already carry their project and task data.
            timeEntryService.EnhanceImportWithProjectsAndTasks(connection, GetUserId(), importMode, imports);

            Console.WriteLine(Unpack(reader.GetRegisteredString(this, Resources.ImportFile)), imports.Count);

            timeEntryService.ApplyImportedTimeEntries(connection, GetUserId(), imports);
        }

        /// <summary>
        /// Keeps whole hours, minutes and seconds and drops fractions. Example: 09:15:42.873
        /// becomes 09:15:42.
        /// </summary>
        private static TimeSpan Strip(TimeSpan time)
        {
            return new TimeSpan(time.Hours, time.Minutes, time.Seconds);
        }

        /// <summary>
        /// Returns the switched identity if one is set, otherwise the principal. Both come from
        /// static ApplicationHelper state, so ValidateConnection must have run first.
        /// </summary>
        private static Guid GetUserId()
        {
            var guid = TellaLin.Utils.ApplicationHelper.Identity;
            return (guid != null ? guid : TellaLin.Utils.ApplicationHelper.Principal).Value;
        }

        private void SetDescription(string content)
        {
            description = content;
        }

        private void SetFile(string content)
        {
            file = content;
        }

        private void SetEncoding(string content)
        {
            encoding = content;
        }

        private void SetTask(string content)
        {
            taskName = content;
        }

        /// <summary>
        /// Parses the value case-insensitively into ImportMode. A value that does not parse throws
        /// the localized error; without this argument importMode keeps the enum's default value.
        /// </summary>
        private void SetImportMode(string content)
        {
            if (!Enum.TryParse(content, true, out importMode))
            {
                throw new Exception(Unpack(reader.GetRegisteredString(this, Resources.WrongImportMode)));
            }
        }

        private void SetProject(string content)
        {
            projectName = content;
        }

        private void SetIdentity(string content)
        {
            identity = content;
        }

        private void SetPassword(string content)
        {
            password = content;
        }

        private void SetUser(string content)
        {
            principal = content;
        }

        /// <summary>
        /// Prints the title, the subtitle and the help texts in fixed groups: user and entry
        /// options, logging commands, then import options. Options not named here, such as task and
        /// recalcAll, are not shown.
        /// </summary>
        public override void ShowHelp()
        {
            Console.WriteLine("TellaLin Command Line Tool.");
            Console.WriteLine(Unpack(reader.GetRegisteredString(this, Resources.SubTitle)));
            Console.WriteLine("Syntax:");
            Console.WriteLine("");
            Console.WriteLine(GetKnownParameter("?").HelpText);
            Console.WriteLine(GetKnownParameter("principal").HelpText);
            Console.WriteLine(GetKnownParameter("pwd").HelpText);
            Console.WriteLine(GetKnownParameter("identity").HelpText);
            Console.WriteLine(GetKnownParameter("project").HelpText);
            Console.WriteLine(GetKnownParameter("desc").HelpText);
            Console.WriteLine("");
            Console.WriteLine(GetKnownParameter("start").HelpText);
            Console.WriteLine(GetKnownParameter("end").HelpText);
            Console.WriteLine(GetKnownParameter("break").HelpText);
            Console.WriteLine(GetKnownParameter("commit").HelpText);
            Console.WriteLine(GetKnownParameter("cancel").HelpText);
            Console.WriteLine(GetKnownParameter("state").HelpText);
            Console.WriteLine("");
            Console.WriteLine(GetKnownParameter("csvimport").HelpText);
            Console.WriteLine(GetKnownParameter("file").HelpText);
            Console.WriteLine(GetKnownParameter("importmode").HelpText);
            Console.WriteLine(GetKnownParameter("encoding").HelpText);
        }

        /// <summary>
        /// Looks up a registered parameter by the exact name it was registered under.
        /// </summary>
        private IParameter GetKnownParameter(string content)
        {
            return KnownParameters[content];
        }

        /// <summary>
        /// Initializes the factories, bindings and helper before constructing Program. With no
        /// arguments it only prints help; otherwise the arguments are handed to the parser, which
        /// calls the registered handlers.
        /// </summary>
        private static void Main(string[] args)
        {
            try
            {
                Factory.Init();
                ClientFactory.InitBindings();
                TellaLinHelper.Initialize(null);
                var program = new Program();
                if (args.Length == 0)
                {
                    program.ShowHelp();
                }
                else
                {
                    program.ParseParameters(args);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine();
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Keys for the localized texts, passed with this instance to the reader; the help keys
        /// match the names registered in the constructor.
        /// </summary>
        enum Resources
        {
            Help_ShowHelp, Help_SetUser, Help_SetPassword, Help_SetIdentity, Help_SetProject, Help_SetDescription, Help_StartTimeRecording, Help_EndTimeRecording, Help_StartBreakTime, Help_CommitWork, Help_CancelTimeRecording, Help_OutputLoggingstate, Help_SetTask, Help_CsvImport, Help_File, Help_SetImportMode, Help_SetEncoding, NoDefaultDatabase, PasswordFailure, ProjectNotFound,
            NoActiveTimeEntry, OutputLoggingstate, CommitWork, StartBreakTime, EndTimeRecording, StartTimeRecording, For, At, UsingProject, WithDescription, CancelTimeRecording, SubTitle, OutputLoggingstateBreak, TaskNotFound, WrongImportMode, MissingImportFile, ImportFile, ReadFile
        }

        /// <summary>
        /// Set once in the constructor and used by every service call.
        /// </summary>
        private readonly ITellaLinConnection connection;
        /// <summary>
        /// Logon name from the principal argument; if none is given, ValidateConnection fills it
        /// with the Windows logon name. Printed in messages.
        /// </summary>
        private string principal;
        /// <summary>
        /// Logon name of the user to act for; null means act as the principal.
        /// </summary>
        private string identity;
        private string password;
        private string projectName;
        private IProject project;
        private string description;
        private string file;
        private ImportMode importMode;
        private string taskName;
        private ITask task;
        /// <summary>
        /// Loaded or filled in during ValidateConnection; its stored hash is used for the password
        /// check.
        /// </summary>
        private IUser principalUser;
        private IUser identityUser;
    }
}
