/*
 * Gives client code one static place to register and look up the client-side business services.
 * InitBindings calls each service class's InitBinding. In the implementations shown, InitBinding
 * binds the service interface to its class as a singleton in IoC.Kernel and sets a static flag so
 * later calls return early. The properties resolve those interfaces from the kernel on every read
 * and cache nothing, so they depend on InitBindings having run first.
 */
using PrilaVia.Utils.IoC;
using TellaLin.Business.Client;
using TellaLin.ClientInterfaces;
using TellaLin.ClientInterfaces.ConfigurationProvider;
using TellaLin.ClientInterfaces.ExportService;
using TellaLin.ClientInterfaces.HolidayService;
using TellaLin.ClientInterfaces.LocalizationProvider;
using TellaLin.ClientInterfaces.SyncService;
using TellaLin.ClientInterfaces.WebUpdateService;

namespace TellaLin.Business.Client
{
    public static class ClientFactory
    {
        /// <summary>
        /// Forwards Factory.ClientApplicationKeys unchanged.
        /// </summary>
        public static string[] ClientApplicationKeys
        {
            get { return Factory.ClientApplicationKeys; }
        }

        /// <summary>
        /// Registers the bindings the properties below look up, plus export/import services that
        /// have no property here. A second run returns early in each InitBinding that checks a
        /// static flag, as ClientHolidayService and LocalizationProvider do.
        /// </summary>
        public static void InitBindings()
        {
            //Export/Import Services
            TellaLin.Business.Client.CustomerExportImportService.InitBinding();
            UserGroupExportImportService.InitBinding();
            UserProfileExportImportService.InitBinding();
            ArchiveTableSetExportService.InitBinding();
            TransponderExportImportService.InitBinding();
            TellaLin.Business.Client.UserExportService.InitBinding();
            TellaLin.Business.Client.TimeEntryExportService.InitBinding();
            TaskExportImportService.InitBinding();
            ProjectUserRelationExportImportService.InitBinding();
            ProjectTaskExportImportService.InitBinding();
            ProjectExportImportService.InitBinding();
            TellaLin.Business.Client.WebUpdateService.InitBinding();
            TellaLin.Business.Client.LocalizationProvider.InitBinding();
            TellaLin.Business.Client.ClientHolidayService.InitBinding();
            TellaLin.Business.Client.TpSyncSettingsProvider.InitBinding();
            TellaLin.Business.Client.TpClientGuiProvider.InitBinding();
            TellaLin.Business.Client.HeartbeatService.InitBinding();
        }

        #region business interfaces

        public static ITpSyncSettingsProvider TpSyncSettingsProvider
        {
            get
            {
                return IoC.Kernel.Get<ITpSyncSettingsProvider>();
            }
        }

        public static ITpClientGuiProvider TpClientGuiProvider
        {
            get
            {
                return IoC.Kernel.Get<ITpClientGuiProvider>();
            }
        }

        public static ITimeEntryExportService TimeEntryExportService
        {
            get
            {
                return IoC.Kernel.Get<ITimeEntryExportService>();
            }
        }

        public static IUserExportService UserExportService
        {
            get
            {
                return IoC.Kernel.Get<IUserExportService>();
            }
        }

        public static ICustomerExportImportService CustomerExportImportService
        {
            get
            {
                return IoC.Kernel.Get<ICustomerExportImportService>();
            }
        }

        public static IClientHolidayService ClientHolidayService
        {
            get
            {
                // ClientHolidayService reads this property itself to reach its registered
                // singleton, so its default-file methods route through the kernel.
                return IoC.Kernel.Get<IClientHolidayService>();
            }
        }

        public static IWebUpdateService WebUpdateService
        {
            get
            {
                return IoC.Kernel.Get<IWebUpdateService>();
            }
        }

        public static ILocalizationProvider LocalizationProvider
        {
            get
            {
                // LocalizationProvider is bound in singleton scope, so once InitBindings has run
                // every read of this property returns the same provider.
                return IoC.Kernel.Get<ILocalizationProvider>();
            }
        }

        public static IHeartbeatService HeartbeatService {
            get {
                return IoC.Kernel.Get<IHeartbeatService>();
            }
        }

        #endregion
    }
}
