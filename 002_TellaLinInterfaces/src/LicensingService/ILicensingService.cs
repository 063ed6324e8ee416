namespace TellaLin.Interfaces.LicensingService
{
    using System;
    using System.Collections.Generic;

    using TellaLin.Dao;
    using TellaLin.Dao.Licensing;
    using TellaLin.Dao.Users;
    using TellaLin.Interfaces.Core;
    using LicensingState = TellaLin.Module.Infrastructure.LicensingService.LicensingState;

    /// <summary>
    /// Interface for the licensing related functions
    /// </summary>
    public interface ILicensingService : ITellaLinService
    {
        /// <summary>
        /// Method to get the current license state
        /// </summary>
        /// <param name="connection">Datenbank Verbindung</param>
        /// <param name="userId">Current user id</param>
        /// <param name="daysLeft">
        /// out parameter to get days left
        /// </param>
        /// <param name="applicationKey">
        /// out paramter to get the application key (if exists)
        /// </param>
        /// <returns>the load licensing state</returns>
        LicensingState GetLicensingState(ITellaLinConnection connection, Guid userId, out int daysLeft, out string applicationKey);

        /// <summary>
        /// Method to add an application license
        /// </summary>
        /// <param name="connection">Datenbank Verbindung</param>
        /// <param name="licensedFor">The company to which the license is assined</param>
        /// <param name="licenseCode">The license key provided by the system</param>
        /// <returns>The product of creation process</returns>
        IApplicationLicense AddApplicationLicense(ITellaLinConnection connection, string licensedFor, string licenseCode);

        /// <summary>
        /// Method to remove an application license
        /// </summary>
        /// <param name="connection">Datenbank Verbindung</param>
        /// <param name="applicationLicenseId">Id of the license to remove</param>
        void RemoveApplicationLicense(ITellaLinConnection connection, Guid applicationLicenseId);

        /// <summary>
        /// Method to register a user with an application license. If no valid
        /// license is available, an exception will be thrown
        /// </summary>
        /// <param name="connection">Datenbank Verbindung</param>
        /// <param name="userIds">Id of the user to register</param>
        void RegisterUsers(ITellaLinConnection connection, List<Guid> userIds);

        /// <summary>
        /// Method to unregister a user from an application license.
        /// </summary>
        /// <param name="connection">Datenbank Verbindung</param>
        /// <param name="userIds">Id of the user to unregister</param>
        void UnregisterUsers(ITellaLinConnection connection, List<Guid> userIds);

        /// <summary>
        /// Method to return all application liceneses
        /// </summary>
        /// <param name="connection">Datenbank Verbindung</param>
        /// <returns>List of licenses</returns>
        List<IApplicationLicense> GetApplicationLicenses(ITellaLinConnection connection);

        /// <summary>
        /// Method to return a specific application license
        /// </summary>
        /// <param name="connection">Datenbank Verbindung</param>
        /// <param name="applicationLicenseId">Id of the application license</param>
        /// <returns>The license</returns>
        IApplicationLicense GetApplicationLicense(ITellaLinConnection connection, Guid applicationLicenseId);

        /// <summary>
        /// Method to search for registered users with license information
        /// </summary>
        /// <param name="connection">Datenbank Verbindung</param>
        /// <param name="search">Search criteria</param>
        /// <returns>The list of user licenses</returns>
        List<IUserLicense> SearchUserLicenses(ITellaLinConnection connection, IUserSearch search);
        
        /// <summary>
        /// Method to check a user license
        /// </summary>
        /// <param name="connection">Datenbank Verbindung</param>
        /// <param name="validUntil">Until when this license is valid</param>
        /// <param name="validForVersion">For which version is the license valid</param>
        /// <param name="daysLeft">How many days are left</param>
        /// <returns>If the license is valid or not</returns>
        bool IsLicenseValid(ITellaLinConnection connection, DateTime validUntil, string validForVersion, out int daysLeft);
    }
}
