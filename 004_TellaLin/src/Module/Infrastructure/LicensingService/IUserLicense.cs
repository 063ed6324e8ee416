/*
 * Links one user to the application license assigned to them.
 */
using System;

namespace TellaLin.Module.Infrastructure.LicensingService {
    public interface IUserLicense {
        Guid Id { get; set; }
        Boolean IsNew { get; set; }
        Guid UserId { get; set; }
        String AppKey { get; set; }
        Guid ApplicationLicenseId { get; set; }
    }
}
