/*
 * Wraps an infotext storage. Each method logs its call and arguments through the tech log service,
 * then hands the same connection to the storage. Only SearchInfotexts adds logic: it turns the
 * user and active-only arguments into a filter stub before querying.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using PrilaVia.Utils;
using PrilaVia.Utils.Logging;

using TellaLin.Datafox.BusinessLayer.Interfaces;
using TellaLin.Datafox.DataAccessLayer.Database;
using TellaLin.Dao;
using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace TellaLin.Datafox.BusinessLayer.ServiceImplementation
{
    public class InfotextService : IInfotextService
    {
        /// <summary>
        /// Both dependencies are stored as passed, without null checks, so a null shows up only
        /// when a method first uses it.
        /// </summary>
        public InfotextService(ITechLogService techLogService, IInfotextStorage infotextStorage)
        {
            TechLogService = techLogService;
            InfotextStorage = infotextStorage;
        }

        protected IInfotextStorage InfotextStorage { get; private set; }

        protected ITechLogService TechLogService { get; private set; }

        public List<IInfotext> SearchInfotexts(ITellaLinConnection connection, Guid? restrictToUserId, bool onlyActive)
        {
            TechLogService.LogMethodInvocation(GetType(), "SearchInfotexts", restrictToUserId, onlyActive);
            // The stub begins as an unrestricted filter, and only the arguments below narrow it.
            var filter = new InfotextStub();
            if (restrictToUserId != null)
            {
                // Only the user id is set on the stub, which is enough for the storage to match by
                // user.
                filter.Users.Add(new CoreUserStub { UserId = restrictToUserId.Value });
                filter.Context = ValidFor.Undefined;  // ignore context for user restrictions
            }

            if (onlyActive)
            {
                // Setting both bounds to today limits the search to texts valid on the current
                // day.
                filter.ValidSince = filter.ValidUntil = TimeHelper.Today;
            }

            // ToList turns the storage result into a list, as the return type requires.
            return InfotextStorage.SearchInfotexts(connection, filter).ToList();
        }

        public IInfotext CreateInfotext(ITellaLinConnection connection, Guid? userId)
        {
            TechLogService.LogMethodInvocation(GetType(), "CreateInfotext", userId);
            // A null userId is passed to the storage unchanged.
            return InfotextStorage.CreateInfotext(connection, userId);
        }

        public IInfotext LoadInfotext(ITellaLinConnection connection, Guid infotextId)
        {
            TechLogService.LogMethodInvocation(GetType(), "LoadInfotext", infotextId);
            return InfotextStorage.LoadInfotext(connection, infotextId);
        }

        public void SaveInfotext(ITellaLinConnection connection, IInfotext infotext)
        {
            TechLogService.LogMethodInvocation(GetType(), "SaveInfotext", infotext);
            InfotextStorage.SaveInfotext(connection, infotext);
        }

        public void DeleteInfotexts(ITellaLinConnection connection, IEnumerable<Guid> infoTextIds)
        {
            TechLogService.LogMethodInvocation(GetType(), "DeleteInfotexts", infoTextIds);
            InfotextStorage.DeleteInfotexts(connection, infoTextIds);
        }
    }
}
