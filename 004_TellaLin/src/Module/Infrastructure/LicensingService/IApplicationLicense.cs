/*
 * One application license with its key counts, expiry and licensed version. FreeKeys is read-only,
 * so an implementation derives it instead of storing it.
 */
using System;

namespace TellaLin.Module.Infrastructure.LicensingService
{
    public interface IApplicationLicense
    {
        Guid Id { get; set; }
        bool IsNew { get; set; }
        string AppKey { get; set; }
        
        string LicensedFor { get; set; }
        string LicenseCode { get; set; }

        int CountKeys { get; set; }
        int UsedKeys { get; set; }
        int FreeKeys { get; }
        DateTime ValidUntil { get; set; }
        String ValidForVersion { get; set; }
    }
}
