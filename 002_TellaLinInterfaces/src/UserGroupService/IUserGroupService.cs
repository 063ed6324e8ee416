using System;
using System.Collections.Generic;

using TellaLin.Dao;
using TellaLin.Dao.Groups;
using TellaLin.Enums.Groups;
using TellaLin.Interfaces.Core;


namespace TellaLin.Interfaces.UserGroupService
{
    /// <summary>Service interface for managing user groups and user group assignments</summary>
    public interface IUserGroupService : ITellaLinService
    {
        /// <summary>Creates a new user group.</summary>
        /// <param name="connection">Connection to the data layer.</param>
        /// <param name="groupType">Type of the group.</param>
        /// <returns>Returns the user group.</returns>
        IUserGroup CreateUserGroup(ITellaLinConnection connection, GroupType groupType);


        /// <summary>Loads a user group.</summary>
        /// <param name="connection">Connection to the data layer.</param>
        /// <param name="userGroupId">The user group id.</param>
        /// <returns>The user group.</returns>
        IUserGroup LoadUserGroup(ITellaLinConnection connection, Guid userGroupId);


        /// <summary>Saves the user group.</summary>
        /// <param name="connection">Connection to the data layer.</param>
        /// <param name="userGroup">The user group.</param>
        /// <returns>The user group.</returns>
        IUserGroup SaveUserGroup(ITellaLinConnection connection, IUserGroup userGroup);


        /// <summary>Searches user groups by given criterias.</summary>
        /// <param name="connection">Connection to the data layer.</param>
        /// <param name="userGroupSearch">Criteria for the search.</param>
        /// <returns>List of found user groups.</returns>
        List<IUserGroup> SearchUserGroups(ITellaLinConnection connection, IUserGroupSearch userGroupSearch);


        /// <summary>Deletes a list of user groups.</summary>
        /// <param name="connection">Connection to the data layer.</param>
        /// <param name="userGroupIds">All Ids of user groups to delete.</param>
        void DeleteUserGroups(ITellaLinConnection connection, IEnumerable<Guid> userGroupIds);


        /// <summary>Loads the user group members.</summary>
        /// <param name="connection">Connection to the data layer.</param>
        /// <param name="groupType">Type of the group.</param>
        /// <param name="userIds">The ids of the users to load user groups assignments for.</param>
        /// <returns>The user members of given groups.</returns>
        List<IUserGroupMemberProjection> LoadUserGroupMembers(ITellaLinConnection
                                                                  connection,
                                                              GroupType groupType,
                                                              IEnumerable<Guid> userIds);


        /// <summary>Saves user group members.</summary>
        /// <param name="connection">Connection to the data layer.</param>
        /// <param name="groupType">Type of the group.</param>
        /// <param name="userGroupMembers">The user group members.</param>
        void SaveUserGroupMembers(ITellaLinConnection connection, GroupType groupType,
                                  IEnumerable<IUserGroupMember> userGroupMembers);


        /// <summary>Imports user groups.</summary>
        /// <param name="connection">Connection to the data layer.</param>
        /// <param name="groupType">Type of the group.</param>
        /// <param name="newGroups">The groups to import.</param>
        /// <param name="userGroupMembers">The user group members to import.</param>
        void ImportUserGroupAssignments(ITellaLinConnection connection, GroupType groupType,
                                        IEnumerable<IUserGroup> newGroups,
                                        IEnumerable<IUserGroupMember> userGroupMembers);
    }
}
