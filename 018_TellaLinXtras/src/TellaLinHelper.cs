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
using TellaLin.Interfaces.LicensingService;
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
        /// <summary>
        /// The folder the client was started from.
        /// </summary>
        public static string StartUpPath
        {
            get { return AppDomain.CurrentDomain.BaseDirectory; }
        }

        /// <summary>
        /// Binds the client's connection provider and takes the user interface language from the
        /// settings (the current one where none is set). The owner is the client's window, none for a
        /// console.
        /// </summary>
        public static void Initialize(IWin32Window owner)
        {
            ClientConnectionProvider.BindClientDatabaseProvider();
            var culture = ClientFactory.LocalizationProvider.CurrentCultureInfo;
            if (culture != null)
            {
                Thread.CurrentThread.CurrentUICulture = culture;
            }
        }

        /// <summary>
        /// Initializes a WPF client, whose start binds the business and client services, the
        /// technical log and the client's settings first, and returns its user interface culture.
        /// </summary>
        public static CultureInfo InitializeWpfClient(WindowWrapper owner)
        {
            Factory.Init();
            IoC.Kernel.Bind<ITechLogService>().To<TechLogService>().InSingletonScope();
            ClientRegistry.InitBindings();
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
        /// Lets the user choose a database file; the database of the chosen file, once it is found
        /// available, becomes the default connection and is returned. Without a choice the given
        /// connection stays.
        /// </summary>
        public static ITellaLinConnection EstablishNewConnection(Form owner, ITellaLinConnection connection)
        {
            using (var dialog = new OpenFileDialog { Filter = "TellaLin (*.mdb)|*.mdb|*.*|*.*", CheckFileExists = true })
            {
                if (dialog.ShowDialog(owner) != DialogResult.OK)
                {
                    return connection;
                }

                var newConnection = new TellaLinConnection { TpDatabaseType = TpDatabaseType.Access, DatabaseFile = dialog.FileName };
                Factory.DatabaseProvider.IsDatabaseAvailable(newConnection);
                ClientFactory.TpClientGuiProvider.SetDefaultConnection(newConnection);
                return newConnection;
            }
        }
    }
}
