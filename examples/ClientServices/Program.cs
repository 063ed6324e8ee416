using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using PrilaVia.Model.PublicHolidays;
using PrilaVia.Utils.IoC;
using TellaLin.Business;
using TellaLin.Business.Client;
using TellaLin.ClientInterfaces.ExportService;
using TellaLin.ClientInterfaces.ImportService;
using TellaLin.Dao;
using TellaLin.Enums.Core;
using TellaLin.Enums.Settings;
using TellaLin.Module.Infrastructure.DatabaseProvider;
using TellaLin.Reports;
using TellaLin.UIDataModel.Clipboard;
using TellaLin.UIDataModel.Grids;
using TellaLin.UIDataModel.Reports;
using TellaLin.Utils;
using TellaLin.Xtras;

namespace TellaLin.Examples.ClientServices
{
    /// <summary>
    /// Does a caller's part of the client library (012) and of 011's reports, whose client is not
    /// here, and no more: it starts the client bindings, imports and exports CSV lines through the
    /// export/import services, and calls the languages, holidays, web update, heartbeat and
    /// reports. Usage: ClientServices.exe [folder]; its files and its client settings are kept
    /// there (default: a new folder in the temp folder).
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            string folder = args.Length > 0 ? args[0] : Path.Combine(Path.GetTempPath(), "ClientServices-" + DateTime.Now.ToString("yyyyMMdd-HHmmss"));
            Directory.CreateDirectory(folder);

            // The client settings live in the folder (Mono takes the application data folder from
            // XDG_CONFIG_HOME), so those of this machine's user are neither read nor changed.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(folder, "Settings"));
            Console.WriteLine("Folder: " + folder);

            // A client's start, as TpCommand's and Profiles' begin.
            Factory.Init();
            ClientFactory.InitBindings();
            TellaLinHelper.Initialize(null);

            // The projects' monetary cells are read and written for a principal with that right
            // only, and a principal comes from a database: one is made as Profiles' File > Open
            // makes it, the logon of this session becoming its first profile (Admin).
            var connection = new TellaLinConnection { TpDatabaseType = TpDatabaseType.Access, DatabaseFile = Path.Combine(folder, "TellaLin.mdb") };
            var logonName = ClientFactory.TpClientGuiProvider.GetLogonName();
            var fault = IoC.Kernel.Get<IConnectionProvider>().UpdateDatabase(connection.ConnectionString, logonName, null, (module, version, step, info) => { });
            if (fault != null)
            {
                throw new InvalidOperationException(fault.Message);
            }

            ClientFactory.TpClientGuiProvider.SetDefaultConnection(connection);
            ApplicationHelper.InitTellaLinPrincipal(connection, logonName, ClientFactory.TpClientGuiProvider.LoadRegTpClientSettings().ProductLine);
            Console.WriteLine("Database: {0}; principal {1}, monetary import/export: {2}/{3}", connection.DatabaseFile, ApplicationHelper.PrincipalLogon,
                Thread.CurrentPrincipal.IsInRole("projectsMonetary@import"), Thread.CurrentPrincipal.IsInRole("projectsMonetary@export"));

            // Its input, Input.csv: blocks of CSV lines, each under its header, for customers, projects,
            // project tasks and time entries. The captions are 012's texts (ProjectTaskResource), or
            // their keys ("Header" + column) where it ships none. Each service imports its block; the
            // clipboard data it makes of what it read is exported, here its text.
            var input = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Input.csv")).Replace("\r", string.Empty)
                .Split(new[] { "\n\n" }, StringSplitOptions.RemoveEmptyEntries).Select(block => block.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries)).ToArray();
            var customerService = ClientFactory.CustomerExportImportService;
            var customers = customerService.ImportData(input[0]);
            Print("Customers", customers.Count, customerService.CreateClipboardData(
                new[] { CustomerColumn.CustomerRefNr, CustomerColumn.CustomerName, CustomerColumn.EMailAddress, CustomerColumn.PostalAddress },
                customers, ViewingSystem.System60, ClipboardCommand.Copy));

            var projectService = IoC.Kernel.Get<IProjectExportImportService>();
            var projects = projectService.ImportData(input[1]);
            Print("Projects", projects.Count, projectService.CreateClipboardData(
                new[] { ProjectColumn.ProjectId, ProjectColumn.ProjectDescription, ProjectColumn.ProjectLifeCycle, ProjectColumn.CustomerName, ProjectColumn.PricePerHour, ProjectColumn.Currency },
                projects, ViewingSystem.System60, ClipboardCommand.Copy));

            var taskService = IoC.Kernel.Get<IProjectTaskExportImportService>();
            var tasks = taskService.ImportData(input[2]);
            Print("Project tasks", tasks.Count, taskService.CreateClipboardData(
                new[] { ProjectTaskColumn.Project, ProjectTaskColumn.TaskId, ProjectTaskColumn.TaskName, ProjectTaskColumn.BookedAs, ProjectTaskColumn.CostFactor },
                tasks, ViewingSystem.System60, ClipboardCommand.Copy));

            var timeEntryService = ClientFactory.TimeEntryExportService;
            var entries = timeEntryService.ImportData(input[3]);
            var columns = new[] { TimeSheetColumn.Date, TimeSheetColumn.Day, TimeSheetColumn.Start, TimeSheetColumn.End, TimeSheetColumn.ProjectDisplayName, TimeSheetColumn.TaskId, TimeSheetColumn.Description };
            Print("Time entries", entries.Count, timeEntryService.CreateClipboardData(columns, entries, ViewingSystem.System60, ClipboardCommand.Copy));
            Console.WriteLine("First time entry as a line: " + string.Join(" | ", timeEntryService.ExportToLine(columns, entries[0], ViewingSystem.System60)));

            var localization = ClientFactory.LocalizationProvider;
            Console.WriteLine("Languages: {0}; chosen: {1}", string.Join(", ", localization.AvailableLanguages.Select(l => l.Name + " (" + localization.ConvertToCulture(l).Name + ")")),
                localization.CurrentCultureInfo?.Name ?? "none");

            // The holidays of one country, written to a file and read back.
            var holidayFile = Path.Combine(folder, "Holidays.xml");
            var country = new Country { Name = "Deutschland", Culture = "de-DE", Districts = new List<IDistrict> { new District { Name = "Bayern" }, new District { Name = "Berlin" } } };
            ClientFactory.ClientHolidayService.SetHolidayDefinitionsToXml(holidayFile, new List<ICountry> { country });
            foreach (var read in ClientFactory.ClientHolidayService.GetHolidayDefinitionsFromXml(holidayFile))
            {
                Console.WriteLine("Holidays ({0} bytes): {1} ({2}), districts {3}", new FileInfo(holidayFile).Length, read.Name, read.Culture, string.Join(", ", read.Districts.Select(d => d.Name)));
            }

            // The web update answer for a PAD file of its own, read through a file: address.
            var padFile = Path.Combine(folder, "TellaLinPad.xml");
            File.WriteAllText(padFile, "<XML_DIZ_INFO><Program_Info><Program_Name>TellaLin</Program_Name><Program_Version>9.1.0.0</Program_Version></Program_Info>"
                + "<Web_Info><Application_URLs><Application_Info_URL>https://tellalin.example/news</Application_Info_URL></Application_URLs>"
                + "<Download_URLs><Primary_Download_URL>https://tellalin.example/TellaLinSetup.exe</Primary_Download_URL></Download_URLs></Web_Info></XML_DIZ_INFO>");
            var update = ClientFactory.WebUpdateService.GetWebUpdateInfo(new Uri(padFile).AbsoluteUri);
            var current = typeof(ClientFactory).Assembly.GetName().Version;
            Console.WriteLine("Web update: {0} {1} from {2} (info {3}); this build {4}, newer: {5}", update.Application, update.Version, update.DownloadUrl, update.InfoUrl, current, update.CompareTo(current) > 0);

            // The heartbeat, written and read back, then reset; one report through the reports
            // factory with its sub-reports; an import mistake the code checks for (an unknown column).
            var heartbeat = ClientFactory.HeartbeatService;
            heartbeat.Pulsebeat();
            Console.Write("Heartbeat: {0:yyyy-MM-dd HH:mm}", heartbeat.CheckHeartbeat());
            heartbeat.Reset();
            Console.WriteLine(", after reset: {0}", heartbeat.CheckHeartbeat()?.ToString() ?? "none");

            var reports = (ReportsSection)ConfigurationManager.GetSection(ReportsSection.Section);
            foreach (ReportElement report in reports.Reports)
            {
                Console.WriteLine("Report {0} \"{1}\" ({2}): {3} characters", report.Key, report.Name, report.File, ReportsFactory.GetReport(report).ReadToEnd().Length);
                foreach (var subReport in ReportsFactory.GetSubReports(report))
                {
                    Console.WriteLine("  sub-report {0}: {1} characters", subReport.Key, subReport.Value.ReadToEnd().Length);
                }
            }

            try
            {
                customerService.ImportData(new[] { "HeaderCustomerName;Hours", "Bäckerei Huber;8" });
            }
            catch (HeaderNotValidException e)
            {
                Console.WriteLine("Import refused, unknown header \"{0}\": {1}", e.Header, e.Message);
            }

            return 0;
        }

        private static void Print(string title, int count, IDataObject data)
        {
            Console.WriteLine("{0}: {1} read; clipboard text:", title, count);
            Console.Write(Encoding.UTF8.GetString(((MemoryStream)data.GetData(DataFormats.Text)).ToArray()));
        }
    }
}
