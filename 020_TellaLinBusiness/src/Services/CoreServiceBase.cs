using System;
using System.Linq;
using PrilaVia.Data;
using PrilaVia.Utils;
using PrilaVia.Utils.IoC;
using TellaLin.Business.Modules.CoreDb;
using TellaLin.Common.DataAccess;
using TellaLin.Dao;
using TellaLin.Dao.Core;
using TellaLin.Interfaces.Core;

namespace TellaLin.Business.Services
{
    /// <summary>
    /// Base of the business services of the core module: they store through the core module's
    /// entities and hand out the data objects (stubs) of TellaLin.Dao.
    /// </summary>
    public abstract class CoreServiceBase : DataAccessBase, ITellaLinService
    {
        protected CoreServiceBase()
            : base(TechModuleInformation.MODULE_KEY, IoC.TechLogService)
        {
        }

        public ConnectionFailed OnConnectionFailed { get; set; }

        /// <summary>
        /// Copies the stored columns of an entity by name, from the entity to a data object or from a
        /// data object to the entity; members of another type or without setter are left out.
        /// </summary>
        protected static T CopyColumns<T>(object source, T target)
        {
            var entityType = source is Entity ? source.GetType() : target.GetType();
            foreach (var column in entityType.GetProperties().Where(p => p.CanWrite && !Attribute.IsDefined(p, typeof(IgnoreAttribute))))
            {
                var from = source.GetType().GetProperty(column.Name);
                var to = target.GetType().GetProperty(column.Name);
                if (from != null && to != null && to.CanWrite && to.PropertyType == from.PropertyType)
                {
                    to.SetValue(target, from.GetValue(source, null), null);
                }
            }

            return target;
        }

        /// <summary>
        /// Marks an entity as new or not and as created (if new) and changed now by the connection's user.
        /// </summary>
        protected static T Audit<T>(T entity, bool isNew, ITellaLinConnection connection) where T : IAuditEntity
        {
            entity.IsNew = isNew;
            if (isNew)
            {
                entity.Created = TimeHelper.Now();
                entity.CreatedBy = connection.CurrentUserId;
            }

            entity.LastUpdate = TimeHelper.Now();
            entity.LastUpdateBy = connection.CurrentUserId;
            return entity;
        }
    }
}
