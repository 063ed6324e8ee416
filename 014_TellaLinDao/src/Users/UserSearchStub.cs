/*
 * Carries user search criteria on top of a paging context: rights, names, free text, group
 * membership, project and coverage filters. A new search starts with all users, all account types,
 * and deleted users excluded.
 */
using System;
using System.Threading;
using TellaLin.Dao.Core;
using TellaLin.Enums.Users;

namespace TellaLin.Dao.Users
{

    [Serializable]
	public class UserSearchStub : PagingContextStub, IUserSearch
	{
        public UserSearchStub()
        {
            this.UserFiltering = UserFiltering.AllUser;
            this.UserAccountType = UserAccountType.AllUserAccountTypes;
            this.IsUserDeleted = false;
        }

        public UserRights? Rights { get; set; }
        public string LogonName { get; set; }
        public string GenericSearch { get; set; }
        public Guid UserId { get; set; }
        public UserAccountType UserAccountType { get; set; }
        public UserFiltering UserFiltering { get; set; }
        public Guid[] FilteredUserIds { get; set; }
        public Guid[] IsNotInGroupIds { get; set; }
        public Guid[] IsInGroupIds { get; set; }
        public Guid ProjectId { get; set; }
        public Guid GroupLeaderOrAssistantId { get; set; }
        public Guid CoverageUserId { get; set; }

        /// <summary>
        /// Always clears the group leader filter. The coverage id becomes userId unless the current
        /// thread principal is in the core@administrate role, in which case it is Guid.Empty.
        /// </summary>
        public void SetCoverageUserId(Guid userId)
        {
            this.GroupLeaderOrAssistantId = Guid.Empty;
            this.CoverageUserId = Thread.CurrentPrincipal.IsInRole("core@administrate") ? Guid.Empty : userId;
        }

        /// <summary>
        /// This is nullable, but the constructor sets it to false.
        /// </summary>
        public bool? IsUserDeleted { get; set; }
    }

	
}
