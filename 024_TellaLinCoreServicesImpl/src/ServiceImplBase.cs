using System;
using System.Collections.Generic;
using System.Linq;
using PrilaVia.Utils.IoC;
using TellaLin.Core.Services.AuthenticationService;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Dao;
using TellaLin.Module.Infrastructure.Core;
using TellaLin.Utils;

namespace TellaLin.Core.Services
{
    /// <summary>
    /// Base of the core services: every operation first checks its caller and the right it needs,
    /// then does its work on the server's database; an exception comes back as the fault.
    /// </summary>
    public abstract class ServiceImplBase
    {
        protected readonly InternalAuthentication Authentication = new InternalAuthentication();

        /// <summary>
        /// The user whose data the caller works on: himself, or the identity he gave.
        /// </summary>
        protected static Guid IdentityId
        {
            get { return ApplicationHelper.Identity ?? Guid.Empty; }
        }

        /// <summary>
        /// Whether the caller, unless he is a module's technical user, must hold a licence of the
        /// client products; the licensing service's own operations need none.
        /// </summary>
        protected virtual bool IsLicenseRequired
        {
            get { return true; }
        }

        protected T Execute<T>(TpAuthentication authentication, string right, out TpFault fault, Func<ITellaLinConnection, T> work)
        {
            var result = default(T);
            var connection = Authentication.Evaluate(authentication, out fault, right, IsLicenseRequired);
            if (fault == null)
            {
                fault = ServiceHelper.ExecuteSafeCall(LogException, () => result = work(connection));
            }

            return fault == null ? result : default(T);
        }

        protected TpFault Execute(TpAuthentication authentication, string right, Action<ITellaLinConnection> work)
        {
            TpFault fault;
            Execute(authentication, right, out fault, connection =>
            {
                work(connection);
                return true;
            });
            return fault;
        }

        /// <summary>
        /// The page of the items when paging, else all of them.
        /// </summary>
        protected static IEnumerable<T> Page<T>(IEnumerable<T> items, bool usePaging, int page, int pageSize)
        {
            return usePaging ? items.Skip(page * pageSize).Take(pageSize) : items;
        }

        protected void LogException(Exception exception)
        {
            IoC.TechLogService.LogException(GetType(), exception);
        }
    }
}
