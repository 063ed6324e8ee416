using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using PrilaVia.Utils.IoC;
using PrilaVia.Utils.Logging;
using TellaLin.Business;
using TellaLin.Business.Client;
using TellaLin.Dao;
using TellaLin.Dao.Licensing;
using TellaLin.Enums.Core;
using TellaLin.Interfaces.DatabaseProvider;
using TellaLin.Interfaces.LicensingService;
using TellaLin.Module.Infrastructure.DatabaseProvider;
using TellaLin.Utils;
using TellaLin.Wpf.Common.UI.Configuration;
using LicensingState = TellaLin.Module.Infrastructure.LicensingService.LicensingState;

namespace TellaLin.Xtras
{
    /// <summary>
    /// The start of the clients: the client bindings and culture, the choice of a database and the
    /// licence check.
    /// </summary>
    public static class TellaLinHelper
    {
        private static bool isClientRegistryBound;

        /// <summary>
        /// The folder the client was started from.
        /// </summary>
        public static string StartUpPath
        {
            get { return AppDomain.CurrentDomain.BaseDirectory; }
        }

        /// <summary>
        /// Binds the client's connection provider and client settings, and takes the user interface
        /// language from the settings (the current one where none is set). The owner is the client's
        /// window, none for a console.
        /// </summary>
        public static void Initialize(IWin32Window owner)
        {
            ClientConnectionProvider.BindClientDatabaseProvider();
            lock (IoC.Kernel)
            {
                if (!isClientRegistryBound)
                {
                    ClientRegistry.InitBindings();
                    isClientRegistryBound = true;
                }
            }

            var culture = ClientFactory.LocalizationProvider.CurrentCultureInfo;
            if (culture != null)
            {
                Thread.CurrentThread.CurrentUICulture = culture;
            }
        }

        /// <summary>
        /// Initializes a WPF client, whose start binds the business and client services and the
        /// technical log first (Initialize binds the client's settings), and returns its user
        /// interface culture.
        /// </summary>
        public static CultureInfo InitializeWpfClient(WindowWrapper owner)
        {
            Factory.Init();
            IoC.Kernel.Bind<ITechLogService>().To<TechLogService>().InSingletonScope();
            ClientFactory.InitBindings();
            Initialize(owner);
            return Thread.CurrentThread.CurrentUICulture;
        }

        /// <summary>
        /// Asks the licensing service for the user's licensing state. With an owner window the state
        /// is returned for the caller to act on; without one, a user who is not licensed, or whose
        /// licence has expired, stops the caller with the matching licence exception.
        /// </summary>
        public static LicensingState CheckLicense(IWin32Window owner, ITellaLinConnection connection, Guid userId, ILicensingService licensingService)
        {
            int daysLeft;
            string applicationKey;
            var state = licensingService.GetLicensingState(connection, userId, out daysLeft, out applicationKey);
            if (owner != null || state == LicensingState.LicenseFound || state == LicensingState.TestLicenseFound)
            {
                return state;
            }

            if (state == LicensingState.LicenseExpired || state == LicensingState.TestLicenseExpired)
            {
                throw new LicenseExpiredException();
            }

            var user = Factory.UserService.LoadUser(connection, userId);
            throw new NoUserLicenseLeftException(user != null ? user.LogonName : userId.ToString(), ApplicationLicenseStub.ApplicationKeyToString(applicationKey));
        }

        /// <summary>
        /// Lets the user choose a database file, an existing one or the name of a new one, and brings
        /// its database up to date through the connection provider (a new file gets the schema of
        /// every installed module) for the logon of this session; the database then becomes the
        /// default connection and is returned. Without a choice the given connection stays.
        /// </summary>
        public static ITellaLinConnection EstablishNewConnection(Form owner, ITellaLinConnection connection)
        {
            using (var dialog = new OpenFileDialog { Filter = "TellaLin (*.mdb)|*.mdb|*.*|*.*", DefaultExt = "mdb", CheckFileExists = false })
            {
                if (dialog.ShowDialog(owner) != DialogResult.OK)
                {
                    return connection;
                }

                var newConnection = new TellaLinConnection { TpDatabaseType = TpDatabaseType.Access, DatabaseFile = dialog.FileName };
                var fault = IoC.Kernel.Get<IConnectionProvider>().UpdateDatabase(newConnection.ConnectionString, ClientFactory.TpClientGuiProvider.GetLogonName(), null,
                    (module, version, step, info) => IoC.TechLogService.LogInformation(typeof(TellaLinHelper), module + " " + version + ": " + info));
                if (fault != null)
                {
                    throw new DatabaseNotAvailableException(newConnection.DisplayName + ": " + fault.Message);
                }

                ClientFactory.TpClientGuiProvider.SetDefaultConnection(newConnection);
                return newConnection;
            }
        }
    }
}
