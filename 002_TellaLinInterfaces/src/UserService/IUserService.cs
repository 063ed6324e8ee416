using System;
using System.Collections.Generic;

using TellaLin.Dao;
using TellaLin.Dao.Users;
using TellaLin.Enums.Core;
using TellaLin.Enums.Users;
using TellaLin.Interfaces.Core;


namespace TellaLin.Interfaces.UserService
{
    /// <summary>Service interface to manage users</summary>
    public interface IUserService : ITellaLinService
    {
        /// <summary>Invalidates the user.</summary>
        /// <param name="connection">Connection to the data layer.</param>
        /// <param name="userId">The user's GUID</param>
        void InvalidateUser(ITellaLinConnection connection, Guid userId);


        /// <summary>Gets the <see cref="IUser" /> for the given logon name.</summary>
        /// <param name="connection">Connection to the data layer.</param>
        /// <param name="logonName">Name of the logon.</param>
        /// <returns>Returns the <see cref="IUser" /> object for the current logon context.</returns>
        IUser GetCurrentUser(ITellaLinConnection connection, string logonName);


        /// <summary>Creates a new <see cref="IUser" />.</summary>
        /// <param name="connection">Connection to the data layer.</param>
        /// <param name="logonName">Name of the logon.</param>
        /// <param name="applicationKeys">Application keys to assign to the user.</param>
        /// <param name="userRights">The rights for the user.</param>
        /// <returns>Returns the new <see cref="IUser" />object.</returns>
        IUser CreateUser(ITellaLinConnection connection, string logonName, string[] applicationKeys,
                         UserRights userRights);


        /// <summary>Copies an user.</summary>
        /// <param name="connection">Connection to the data layer.</param>
        /// <param name="logonName">Name of the logon.</param>
        /// <param name="applicationKeys">Application keys to assign to the user.</param>
        /// <param name="copyFromUserId">The user id to copy from.</param>
        /// <returns>Returns the new <see cref="IUser" />object.</returns>
        IUser CopyUser(ITellaLinConnection connection, string logonName,  string[] applicationKeys, Guid copyFromUserId);


        /// <summary>Check if an <see cref="IUser" /> exits for a specific logon name.</summary>
        /// <param name="connection">Connection to the data layer.</param>
        /// <param name="logonName">The user's logon name that is beeing checked</param>
        /// <returns>True - if an user exits for the logon name, false - if an entry is not found</returns>
        bool UserExists(ITellaLinConnection connection, string logonName);


        /// <summary>Saves an existing user to the database.</summary>
        /// <param name="connection">Connection to the data layer.</param>
        /// <param name="user">User to save in business database.</param>
        /// <returns>Returns the saved user.</returns>
        IUser SaveUser(ITellaLinConnection connection, IUser user);


        /// <summary>Loads an existing instance of <see cref="IUser" />.</summary>
        /// <param name="connection">Connection to the data layer.</param>
        /// <param name="userId">Id of the user.</param>
        /// <returns>Returns the determined <see cref="IUser" />.</returns>
        IUser LoadUser(ITellaLinConnection connection, Guid userId);



        /// <summary>
        ///     Gets the user id of a given user, even if it is the logon name.
        /// </summary>
        /// <param name="connection">Connection to the data layer.</param>
        /// <param name="logonNameOrUserId">The logon name or user id.</param>
        Guid EvaluateUserId(ITellaLinConnection connection, string logonNameOrUserId);


        /// <summary>Deletes an <see cref="IUser" />.</summary>
        /// <param name="connection">Connection to the data layer.</param>
        /// <param name="deleteUser">The user that shall be deleted.</param>
        /// <param name="deleteMode">Determines whether or not all user's data shall be deleted or only the user shall be deleted.</param>
        void DeleteUser(ITellaLinConnection connection, Guid deleteUser, DeleteMode deleteMode);


        /// <summary>Searches users by given criterias.</summary>
        /// <param name="connection">Connection to the data layer.</param>
        /// <param name="searchCriteria">Criteria for the search.</param>
        /// <returns>List of found users.</returns>
        List<IUser> SearchUsers(ITellaLinConnection connection, IUserSearch searchCriteria);


        /// <summary>Search for authorized users by given criterias.</summary>
        /// <param name="connection">Connection to the data layer.</param>
        /// <param name="searchCriteria">Criteria for the search.</param>
        /// <returns>List of found users.</returns>
        List<IUser> SearchAuthorizedUsers(ITellaLinConnection connection, IUserSearch searchCriteria);

        /// <summary>Searches the users which are covered by the calling user.</summary>
        /// <param name="connection">Connection to the data layer.</param>
        /// <param name="searchCriteria">Criteria for the search.</param>
        /// <returns>List of found users.</returns>
        List<IUser> SearchCoveredUsers(ITellaLinConnection connection, IUserSearch searchCriteria);


        /// <summary>Gets the user logon view for all users that the current user is authorized to view.</summary>
        /// <param name="connection">Connection to the data layer.</param>
        /// <returns>Returns a list of user logon views.</returns>
        List<IUserLogonView> GetAllAuthorizedUserLogons(ITellaLinConnection connection);


        /// <summary>Searches the user logon views.</summary>
        /// <param name="connection">Connection to the data layer.</param>
        /// <param name="searchCriteria">Criteria for the search.</param>
        /// <returns>List of user logon views.</returns>
        List<IUserLogonView> SearchUserLogonViews(ITellaLinConnection connection, IUserSearch searchCriteria);


        /// <summary>Gets the user logon views for the given users.</summary>
        /// <param name="connection">Connection to the data layer.</param>
        /// <param name="userIds">The user ids to be returned as logon view.</param>
        /// <returns>Returns a list of user logon views for the given users.</returns>
        List<IUserLogonView> GetAuthorizedUserLogons(ITellaLinConnection connection, IEnumerable<Guid> userIds);



        /// <summary>
        ///     Creates an idle period for an user.
        /// </summary>
        /// <param name="connection">Connection to the data layer.</param>
        /// <param name="createdUser">The created user.</param>
        void CreateIdlePeriodForEmployee(ITellaLinConnection connection, IUser createdUser);
        
        /// <summary>Starts the initial worktime logging for the given user.</summary>
        /// <param name="connection">Connection to the data layer.</param>
        /// <param name="logonUser">The user that has not logged on. </param>
        void StartInitialWorktimeLogging(ITellaLinConnection connection, IUser logonUser);


        /// <summary>Updates the users' profile defaults.</summary>
        /// <param name="connection">Connection to the data layer.</param>
        /// <param name="users">The users to update.</param>
        /// <returns>Returns the updated users.</returns>
        List<IUser> UpdateUserProfileDefaults(ITellaLinConnection connection, IEnumerable<IUser> users);


        /// <summary>Updates the users' profile details.</summary>
        /// <param name="connection">Connection to the data layer.</param>
        /// <param name="users">The users to update.</param>
        /// <returns>Returns the updated users.</returns>
        List<IUser> UpdateUserProfileDetails(ITellaLinConnection connection, IEnumerable<IUser> users);


        /// <summary>Updates the users' profile sensitive data.</summary>
        /// <param name="connection">Connection to the data layer.</param>
        /// <param name="users">The users to update.</param>
        /// <returns>Returns the updated users.</returns>
        List<IUser> UpdateUserProfileSensitive(ITellaLinConnection connection, IEnumerable<IUser> users);



        /// <summary>Saves an user's profile image.</summary>
        /// <param name="connection">Connection to the data layer.</param>
        /// <param name="userId">The user's ID.</param>
        /// <param name="imageData">The image data.</param>
        void SaveProfileImage(ITellaLinConnection connection, Guid userId, byte[] imageData);


        /// <summary>Loads the users' profile images.</summary>
        /// <param name="connection">Connection to the data layer.</param>
        /// <param name="imageFormat">The image format.</param>
        /// <param name="userIds">The user ids to load the profile image for.</param>
        /// <returns>Returns a list of user profile images.</returns>
        List<IUserPicture> LoadProfileImages(ITellaLinConnection connection, ImageFormat imageFormat,
                                             Guid[] userIds);


        /// <summary>Gets the default image data for the given format.</summary>
        /// <param name="imageFormat">The image format.</param>
        /// <returns>Returns a byte array representing the default image.</returns>
        byte[] GetDefaultImageData(ImageFormat imageFormat);


        /// <summary>
        ///     Imports a list of users.
        /// </summary>
        /// <param name="connection">Connection to the data layer.</param>
        /// <param name="user">The users to import.</param>
        /// <returns>The imported users</returns>
        IUser[] ImportUser(ITellaLinConnection connection, IUser[] user);
    }
}
