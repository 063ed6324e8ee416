/*
 * Records the outcome of device uploads and reads back recent device log entries and archived
 * table sets. Each write maps a device, the upload type and an optional exception into one log
 * entry and saves it through the device log storage. Each read builds a search stub whose cutoff
 * is counted back from TimeHelper.Today and passes it to the matching storage. All methods work on
 * the caller's connection and never open or close it.
 */
using PrilaVia.Utils;
using PrilaVia.Utils.Logging;
using System;
using System.Collections.Generic;
using TellaLin.Dao;
using TellaLin.Datafox.BusinessLayer.Interfaces;
using TellaLin.Datafox.BusinessLayer.Mappings;
using TellaLin.Datafox.DataAccessLayer.Database;

namespace TellaLin.Datafox.BusinessLayer.ServiceImplementation
{
    public class DeviceLogService : IDeviceLogService
    {
        public DeviceLogService(ITechLogService techLogService, IDeviceLogStorage deviceLogStorage, IPzeTableSetArchiveStorage archiveStorage)
        {
            TechLogService = techLogService;
            DeviceLogStorage = deviceLogStorage;
            ArchiveStorage = archiveStorage;
        }

        protected IDeviceLogStorage DeviceLogStorage { get; set; }
        protected ITechLogService TechLogService { get; set; }
        protected IPzeTableSetArchiveStorage ArchiveStorage { get; set; }

        public void ArchiveDeviceUploadSuccess(ITellaLinConnection connection, IDevice device, UploadType uploadType)
        {
            TechLogService.LogMethodInvocation(GetType(), "ArchiveDeviceUploadSuccess", device, uploadType);
            // The invocation is logged before the null check, so a call with a null device still
            // leaves a log record before it throws.
            if (device == null)
            {
                throw new ArgumentNullException("device");
            }

            // Passing null for the exception is the only difference from the error path below,
            // which sends its exception through the same mapping.
            var deviceLog = DeviceLogMapping.ToDeviceLog(device, uploadType, null);
            DeviceLogStorage.SaveDeviceLog(connection, deviceLog);
        }

        public void ArchiveDeviceUploadError(ITellaLinConnection connection, IDevice device, UploadType uploadType, Exception exception)
        {
            TechLogService.LogMethodInvocation(GetType(), "ArchiveDeviceUploadError", device, uploadType, exception);
            if (device == null)
            {
                throw new ArgumentNullException("device");
            }

            var deviceLog = DeviceLogMapping.ToDeviceLog(device, uploadType, exception);
            DeviceLogStorage.SaveDeviceLog(connection, deviceLog);
        }

        public IEnumerable<IDeviceLog> LoadDeviceLog(ITellaLinConnection connection, int daysToLoad)
        {
            TechLogService.LogMethodInvocation(GetType(), "LoadDeviceLog", daysToLoad);
            // Only Created is set. With daysToLoad 7 it is seven days before TimeHelper.Today,
            // with 0 it is today itself, and a negative value moves it into the future.
            IDeviceLog deviceLogSearch = new DeviceLogStub()
            {
                Created = TimeHelper.Today.AddDays(-daysToLoad),
            };

            return DeviceLogStorage.SearchDeviceLog(connection, deviceLogSearch);
        }

        public IEnumerable<IArchiveTableSet> LoadArchiveTableSets(ITellaLinConnection connection, int daysToLoad, int maxResults, string searchString)
        {
            TechLogService.LogMethodInvocation(GetType(), "LoadArchiveTableSets", daysToLoad);

            // maxResults goes into LastRow and searchString into SearchValue; neither is logged
            // above, only daysToLoad.
            var archiveSearch = new ArchiveTableSetSearchStub()
            {
                SearchFromDate = TimeHelper.Today.AddDays(-daysToLoad),
                LastRow = maxResults,
                SearchValue = searchString
            };
            return ArchiveStorage.SearchArchivePzeTableSets(connection, archiveSearch);
        }

        public IEnumerable<IArchiveTableSet> SearchArchivedTableSets(ITellaLinConnection connection, IArchiveTableSetSearch search)
        {
            // Passes the caller's search through unchanged and, unlike the other methods, logs
            // nothing.
            return ArchiveStorage.SearchArchivePzeTableSets(connection, search);
        }
    }
}
