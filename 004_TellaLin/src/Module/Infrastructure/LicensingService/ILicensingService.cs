/*
 * Manages application licenses and per-user license assignments for a connection string. It also
 * evaluates a user's LicensingState and reports through daysLeft how long a license remains valid.
 */
using System;
using System.Collections.Generic;

namespace TellaLin.Module.Infrastructure.LicensingService {
    public interface ILicensingService {
        /// <summary>
        /// daysLeft is an out value, so it is set on every return alongside the state.
        /// </summary>
        LicensingState GetLicensingState(String connection, Guid userId, out int daysLeft);
        IApplicationLicense AddApplicationLicense(String connection, String licensedFor, string licenseCode);
        void RemoveApplicationLicense(String connection, Guid applicationLicenseId);
        void RegisterUsers(String connection, List<Guid> userIds);
        void UnregisterUsers(String connection, List<Guid> userIds);

        List<IApplicationLicense> GetApplicationLicenses(String connection);
        IApplicationLicense GetApplicationLicense(String connection, Guid applicationLicenseId);
        IUserLicense GetUserLicense(String connection, Guid userId);
        Boolean IsLicenseValid(String connection, DateTime validUntil, String validForVersion, out int daysLeft);
    }

    /// <summary>
    /// The explicit numbers matter because TpLicenseFault sends this state as a data member.
    /// </summary>
    public enum LicensingState {
        NoLicense = 0,
        TestLicenseFound = 1,
        TestLicenseExpired = 2,
        LicenseFound = 3,
        LicenseExpired = 4,
        Undefined = 5
    }
}
