using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using PrilaVia.Utils;
using PrilaVia.Utils.IoC;
using PrilaVia.Utils.Registry;
using TellaLin.Business;
using TellaLin.Core.Services;
using TellaLin.Core.Services.AuthenticationService;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Core.Services.Data;
using TellaLin.Dao;
using TellaLin.Dao.Projects;
using TellaLin.Dao.TimeEntries;
using TellaLin.Dao.Users;
using TellaLin.Datafox;
using TellaLin.Datafox.BusinessLayer;
using TellaLin.Datafox.DataAccessLayer;
using TellaLin.Datafox.DataAccessLayer.Database;
using TellaLin.Datafox.Entities;
using TellaLin.Enums.Core;
using TellaLin.Enums.Projects;
using TellaLin.Enums.Users;
using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace TellaLin.Examples.DatafoxHost
{
    /// <summary>
    /// Does the part of the server that hosts the Datafox module (IIS is not here), and no more: makes
    /// a database, starts the module through its service factory, binds the core services in process,
    /// and calls DataFoxService as WCF dispatch would, against the simulated terminal of
    /// stubs/DFComDLL. Usage: DatafoxHost.exe [folder]; the database and, unless DFCOMDLL_FOLDER names
    /// one, the terminal's folder are made there (default: a new folder in the temp folder). A fault of
    /// a call (such as the licence the admin lacks) is printed and ends the run.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            string folder = args.Length > 0 ? args[0] : Path.Combine(Path.GetTempPath(), "DatafoxHost-" + DateTime.Now.ToString("yyyyMMdd-HHmmss"));
            Directory.CreateDirectory(folder);

            // The host's client settings live in the folder too (Mono takes the application data folder from
            // XDG_CONFIG_HOME), so those of this machine's user are neither read nor changed.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(folder, "Settings"));
            if (string.IsNullOrEmpty(Environment.GetEnvironmentVariable("DFCOMDLL_FOLDER")))
            {
                Environment.SetEnvironmentVariable("DFCOMDLL_FOLDER", Path.Combine(folder, "Terminal"));
            }

            var connection = new TellaLinConnection(Path.Combine(folder, "TellaLin.mdb"));
            Console.WriteLine("Database: " + connection.DatabaseFile);
            Console.WriteLine("Terminal: " + Environment.GetEnvironmentVariable("DFCOMDLL_FOLDER"));

            // The server's configuration: the database its services work on.
            Factory.Init();
            var coreServices = new InMemoryRegistry();
            coreServices.SetValue("DefaultConnection", connection.ConnectionString);
            IoC.Kernel.Bind<IRegistry>().ToConstant(coreServices).WhenInjectedInto<ServerConnectionProvider>();
            IoC.Kernel.Bind<IConnectionProvider>().To<ServerConnectionProvider>().InSingletonScope();
            IoC.Kernel.Bind<IInternalAuthentication>().To<InternalAuthentication>();

            // The module's tables are part of the TellaLin Pro product line.
            var clientSection = new TechModuleInformation.TpClientSection();
            if (ProductLineHelper.ToProductLine(clientSection.GetValue("ApplicationKey", string.Empty)) != ProductLine.TellaLinPro)
            {
                clientSection.SetValue("ApplicationKey", ApplicationKeys.TELLALIN_PRO);
                Console.WriteLine("[TpClient] ApplicationKey set to " + ApplicationKeys.TELLALIN_PRO);
            }

            // What the host does before it opens the service: the factory starts the module.
            new DatafoxServiceFactory();
            MappingDefinitions.Init();
            InProcessServices.Bind(() => true);
            UpdateDatabase(connection.ConnectionString);

            var admin = CreateUser(connection, "admin", "secret", UserRights.Admin);
            var anna = CreateUser(connection, "anna", string.Empty, UserRights.Edit);
            var ben = CreateUser(connection, "ben", string.Empty, UserRights.Edit);
            var trip = CreateProject(connection, "Dienstgang", "Kunde", "Bank");
            var authentication = new TpAuthentication { TpUser = admin.LogonName, TpHashedPwd = Md5Crypt.ComputeHash("secret") };

            // WCF creates an instance of the factory's service type for a call.
            var service = (IDataFoxService)Activator.CreateInstance(typeof(DataFoxService));
            var settings = service.LoadDatafoxSettings(authentication, out var fault);
            Check(fault);
            settings.ShortBusinessTripProjectId = trip.Id;
            Check(service.SaveDatafoxSettings(authentication, settings));

            service.SaveTransponderList(authentication, out fault, new List<TransponderDto>
            {
                new TransponderDto { Id = Guid.NewGuid(), TransponderId = "4711", Context = ValidFor.ValidForAll, User = new UserProfileDto { Id = anna.Id } },
                new TransponderDto { Id = Guid.NewGuid(), TransponderId = "4712", Context = ValidFor.ValidForAll, User = new UserProfileDto { Id = ben.Id } }
            });
            Check(fault);
            service.SaveInfotext(authentication, out fault, new InfotextDto
            {
                Id = Guid.NewGuid(), InfoType = InfoType.Important, Context = ValidFor.ValidForAll, Users = new List<UserProfileDto>(),
                Text = "Friday the office closes at two o'clock.", ValidSince = TimeHelper.Today, ValidUntil = TimeHelper.Today.AddDays(7)
            });
            Check(fault);

            var device = service.AddDeviceManually(authentication, out fault, "Entrance", IoC.Kernel.Get<AppSettings>().HostAddress);
            Check(fault);
            Console.WriteLine("Device: {0} {1} serial {2} at {3}", device.Description, device.DeviceType, device.SerialNr, device.Connection);

            // The server's background job: update the polled terminals.
            var updated = ServiceLocator.DeviceUploadService.UpdateAllPassiveDevices(ServiceLocator.Connection);
            Console.WriteLine("Updated devices: " + updated.Count());
            foreach (var log in service.LoadDeviceLogs(authentication, out fault, 1))
            {
                Console.WriteLine("  upload {0}: {1}", log.UploadType, string.IsNullOrEmpty(log.Error) ? "ok" : log.Error);
            }

            // Badges held at the terminal: Anna came and went, Ben is still in.
            var now = TimeHelper.Now();
            File.AppendAllLines(Path.Combine(Environment.GetEnvironmentVariable("DFCOMDLL_FOLDER"), "Records.txt"), new[]
            {
                Record("0000000004711", now.AddHours(-8), "K", device.SerialNr),
                Record("0000000004712", now.AddHours(-2), "K", device.SerialNr),
                Record("0000000004711", now.AddMinutes(-30), "G", device.SerialNr)
            });
            Check(service.PollAndIntegrateDeviceData(authentication));

            foreach (var record in service.LoadArchivedTableSets(authentication, out fault, 1, string.Empty).OrderBy(r => r.LoggedTime))
            {
                Console.WriteLine("Record {0:t} {1} {2} {3}: {4} {5}", record.LoggedTime, record.Usage, record.TransponderId, record.SaveAsName, record.Result, record.Error);
            }

            foreach (var user in new[] { anna, ben })
            {
                var filter = new TimeEntryFilterStub { UserId = user.Id, LogonTime = DateTime.MinValue, LogoffTime = DateTime.MinValue };
                foreach (var entry in Factory.TimeEntryService.SearchTimeEntries(connection, filter))
                {
                    Console.WriteLine("Time entry of {0}: {1:t} - {2:t} {3}", user.LogonName, entry.LogonTime, entry.LogoffTime, entry.ProjectName);
                }

                var active = Factory.TimeEntryLoggingService.LoadActiveTimeEntry(connection, user.Id);
                if (active != null)
                {
                    Console.WriteLine("Recording of {0} since {1:t}", user.LogonName, active.LogonTime);
                }
            }

            return 0;
        }

        /// <summary>
        /// Creates and checks the database as the client's UpdateDatabase does: the core module's updates
        /// first, then every module's, until none applies; then the tables of every module.
        /// </summary>
        private static void UpdateDatabase(string connectionString)
        {
            var modules = Factory.TechModuleProvider.GetInstalledModules();
            List<Module.Infrastructure.UpdateService.IUpdateService> updates;
            do
            {
                updates = modules.Where(m => m.ModuleKey == "TpCoreDb").SelectMany(m => m.GetUpdateServices()).Where(u => u.CheckUpdateVersion(connectionString)).ToList();
                if (!updates.Any())
                {
                    updates = modules.OrderBy(m => m.ModuleKey).SelectMany(m => m.GetUpdateServices()).Where(u => u.CheckUpdateVersion(connectionString)).ToList();
                }

                foreach (var update in updates)
                {
                    update.OnModuleUpdate += (module, version, step, info) => Console.WriteLine("Update {0} {1}: {2}", module, version, info);
                    update.DoUpdate(connectionString);
                }
            }
            while (updates.Any());

            foreach (var info in modules.SelectMany(m => m.GetDatabaseProvider().CheckDatabaseIntegrity(connectionString)).Where(i => i.State != IntegrityState.Ok))
            {
                throw new InvalidOperationException("Table " + info.TableName + ": " + info.State);
            }
        }

        private static IUser CreateUser(ITellaLinConnection connection, string logonName, string password, UserRights rights)
        {
            var user = Factory.UserService.CreateUser(connection, logonName, new string[0], rights);
            user.UserName = char.ToUpperInvariant(logonName[0]) + logonName.Substring(1);
            user.Md5PassHash = Md5Crypt.ComputeHash(password);
            var model = new WorkModelStub();
            foreach (var day in new[] { model.Monday, model.Tuesday, model.Wednesday, model.Thursday, model.Friday })
            {
                day.WorkTime = 8d;
            }

            user.DefaultWorkModel = model;
            return Factory.UserService.SaveUser(connection, user);
        }

        private static IProject CreateProject(ITellaLinConnection connection, string projectName, params string[] tasks)
        {
            IProject project = new ProjectStub { ProjectName = projectName, ProjectLifeCycle = ProjectLifeCycle.Active };
            foreach (var task in tasks)
            {
                project.TaskList.Add(new TaskStub { TaskName = task, Description = task });
            }

            return Factory.ProjectService.SaveProject(connection, project);
        }

        /// <summary>
        /// A record of the terminal's table PZE: badge, time, K (came) or G (went), no project or task,
        /// serial number, state.
        /// </summary>
        public static string Record(string badge, DateTime time, string usage, string serialNr)
        {
            return string.Join("\t", "PZE", badge, time.ToString("yyyy-MM-dd_HH:mm:ss"), usage, string.Empty, string.Empty, serialNr, "0");
        }

        private static void Check(TpFault fault)
        {
            if (fault != null)
            {
                Console.Error.WriteLine(fault.Message);
                Environment.Exit(1);
            }
        }
    }
}
