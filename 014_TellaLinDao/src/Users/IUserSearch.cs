using System;
using TellaLin.Dao.Core;
using TellaLin.Enums.Users;

namespace TellaLin.Dao.Users
{
    /// <summary>
    /// User search filter; nullable fields mean that criterion is not applied.
    /// </summary>
    public interface IUserSearch : ICoreAuditEntitySearch
    {
        UserRights? Rights { get; set; }
        string LogonName { get; set; }
        string GenericSearch { get; set; }
        Guid ProjectId { get; set; }
        Guid UserId { get; set; }
        UserAccountType UserAccountType { get; set; }
        UserFiltering UserFiltering { get; set; }
        
        Guid[] FilteredUserIds { get; set; }
        /// <summary>
        /// List of IDs. Remove all users that are contained within one of the given groups
        /// </summary>
        Guid[] IsNotInGroupIds { get; set; }
        /// <summary>
        /// List of IDs. Remove all users that are not contained within one of the given groups
        /// </summary>
        Guid[] IsInGroupIds { get; set; }
        /// <summary>
        /// Limits the results to users led or assisted by this user.
        /// </summary>
        Guid GroupLeaderOrAssistantId { get; set; }
        Guid CoverageUserId { get; set; }
        /// <summary>
        /// Sets CoverageUserId for filtering by coverage.
        /// </summary>
        void SetCoverageUserId(Guid userId);
        /// <summary>
        /// Null includes both deleted and active users.
        /// </summary>
        bool? IsUserDeleted { get; set; }
    }
}
