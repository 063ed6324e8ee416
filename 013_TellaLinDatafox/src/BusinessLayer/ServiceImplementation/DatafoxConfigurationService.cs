/*
 * Loads and saves the Datafox settings for a given connection by logging each call and then
 * handing it to the injected configuration store. The service adds no checks or caching of its
 * own, so the connection and settings reach the store unchanged.
 */
using PrilaVia.Utils.Logging;
using TellaLin.Dao;
using TellaLin.Datafox.BusinessLayer.Interfaces;
using TellaLin.Datafox.DataAccessLayer.Database;

namespace TellaLin.Datafox.BusinessLayer.ServiceImplementation
{
    public class DatafoxConfigurationService : IDatafoxConfigurationService
    {
        public DatafoxConfigurationService(ITechLogService techLogService, IDatafoxConfiguration datafoxConfiguration)
        {
            TechLogService = techLogService;
            DatafoxConfiguration = datafoxConfiguration;
        }

        protected IDatafoxConfiguration DatafoxConfiguration { get; set; }
        protected ITechLogService TechLogService { get; set; }

        public IDatafoxSettings LoadDatafoxSettings(ITellaLinConnection connection)
        {
            TechLogService.LogMethodInvocation(GetType(), "LoadDatafoxSettings");
            return DatafoxConfiguration.LoadDatafoxSettings(connection);
        }

        public void SaveDatafoxSettings(ITellaLinConnection connection, IDatafoxSettings settings)
        {
            // Unlike the load path, the settings object itself is passed to the log call along
            // with the method name.
            TechLogService.LogMethodInvocation(GetType(), "SaveDatafoxSettings", settings);

            DatafoxConfiguration.SaveDatafoxSettings(connection, settings);
        }
    }
}
