/*
 * Stores and queries device log entries. SaveDeviceLog copies the given interface object into a
 * mapped DeviceLog and writes it inside a transaction that it then commits. SearchDeviceLog builds
 * a query from whichever fields of a sample log are set and returns the matches, newest first.
 * Both methods log their invocation to the tech log service before doing anything else.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using PrilaVia.Utils;
using PrilaVia.Utils.Logging;
using PrilaVia.Execption;

using TellaLin.Dao;
using TellaLin.Common.DataAccess;

namespace TellaLin.Datafox.DataAccessLayer.Database
{
    public class DeviceLogStorage : DatafoxDataAccessBase, IDeviceLogStorage
    {
        public DeviceLogStorage(ITechLogService logService)
            : base(logService)
        {
        }

        public void SaveDeviceLog(ITellaLinConnection connection, IDeviceLog deviceLog)
        {
            TechLogService.LogMethodInvocation(GetType(), "SaveDeviceLog", deviceLog);

            if (deviceLog == null)
            {
                throw new ArgumentNullException("deviceLog");
            }

            // Cloning gives the mapper its attributed DeviceLog type, whatever IDeviceLog
            // implementation the caller passed.
            var log = ObjectHelper.Clone<DeviceLog, IDeviceLog>(deviceLog);
            using (var ta = new Transaction(this, connection))
            {
                ta.Mapper.FlatSave(log);
                ta.Commit();
            }
        }

        public IEnumerable<IDeviceLog> SearchDeviceLog(ITellaLinConnection connection, IDeviceLog search)
        {
            TechLogService.LogMethodInvocation(GetType(), "SearchDeviceLog", search);

            // A null sample becomes an empty stub, so the filters below can read its fields
            // without null checks.
            search = search ?? new DeviceLogStub();
            using (var dao = new LinqProvider(connection))
            {
                var v = dao.DeviceLogs;

                // MinValue means no lower bound. Otherwise only entries created at or after the
                // given time match.
                if (search.Created != DateTime.MinValue)
                {
                    v = v.Where(log => (log.Created >= search.Created));
                }

                if (!string.IsNullOrEmpty(search.Description))
                {
                    // Trims and upper-cases both sides for a case-insensitive substring match, so
                    // " pump " matches "Main PUMP 2".
                    v = v.Where(log => (log.Description.Trim().ToUpper().Contains(search.Description.Trim().ToUpper())));   
                }

                if (!string.IsNullOrEmpty(search.Connection))
                {
                    // The connection must match exactly; unlike Description, it is neither trimmed
                    // nor case-folded.
                    v = v.Where(log => (log.Connection == search.Connection));   
                }

                if (search.UploadType != UploadType.Undefined)
                {
                    v = v.Where(log => (log.UploadType == search.UploadType));
                }

                // ToList runs the query before the provider is disposed at the end of the using
                // block.
                return v.OrderByDescending(l => l.Created).ToList();
            }
        }
    }
}
