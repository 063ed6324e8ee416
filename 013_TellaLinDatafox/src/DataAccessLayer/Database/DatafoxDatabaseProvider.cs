/*
 * Serves database checks for the module. Each call resolves a connection from a connection string,
 * then either runs the persister's integrity check over the module's mapped entity types or reads
 * the stored application version.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PrilaVia.Data;
using PrilaVia.Data.Repository;
using PrilaVia.Utils;
using PrilaVia.Utils.IoC;
using Ninject.Parameters;
using TellaLin.Common.DataAccess.Mappings;
using TellaLin.Dao;
using TellaLin.Dao.Core;
using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace TellaLin.Datafox.DataAccessLayer.Database
{
    public class DatafoxDatabaseProvider : DatafoxDataAccessBase, IDatabaseProvider
    {
        #region Constants

        /// <summary>
        /// The entity types whose tables belong to this module. The integrity check receives
        /// exactly this list.
        /// </summary>
        public static readonly Type[] Mappings =
        {
            typeof(Device),
            typeof(Transponder),
            typeof(ArchiveTableSet),
            typeof(Infotext),
            typeof(DeviceLog),
            typeof(DatafoxSettings)
        };
        #endregion

        #region IDatabaseProvider

        public IEnumerable<IIntegrityInfo> CheckDatabaseIntegrity(string connectionString)
        {
            var connection = GetTellaLinConnection(connectionString);
            using (var mapper = CreateMapper(connection))
            {
                // Each integrity result is converted into the IIntegrityInfo form that the
                // provider interface returns.
                return mapper
                  .Persister
                  .Integrity
                  .CheckIntegrity(Mappings, mapper)
                  .Select(i => i.ToIntegrityInfo());
            }
        }

        /// <summary>
        /// Resolves the connection the same way as the integrity check, then passes it to
        /// GetAppVersion.
        /// </summary>
        public IAppVersion CurrentDatabaseVersion(string connectionString)
        {
            var connection = GetTellaLinConnection(connectionString);
            return GetAppVersion(connection);
        }

        /// <summary>
        /// Because this is virtual, a subclass can replace how the connection is obtained. The
        /// default resolves it from the IoC kernel and passes the string as a parameter named
        /// connectionString.
        /// </summary>
        protected internal virtual ITellaLinConnection GetTellaLinConnection(string connectionString)
        {
            return IoC.Kernel.Get<ITellaLinConnection>(new Parameter("connectionString", connectionString, false));
        }
        #endregion
    }
}
