using System.Collections.Generic;
using TellaLin.Business;
using TellaLin.Business.Modules.CoreDb;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Core.Services.LicensingService.Dto;

namespace TellaLin.Core.Services
{
    /// <summary>
    /// The licences of the products. Licence codes are checked by the maker's scheme, which is not
    /// part of this product: every code is refused, and the refusal comes back as the fault.
    /// </summary>
    public class LicensingServiceImpl : ServiceImplBase, Contracts.ILicensingService
    {
        protected override bool IsLicenseRequired
        {
            get { return false; }
        }

        public ApplicationLicenseDto AddLicense(out TpFault fault, TpAuthentication authentication, List<string> applicationKeys, string licensedFor, string licenseCode)
        {
            return Execute(authentication, CorePermissions.CAN_LOGON, out fault, connection =>
            {
                Factory.GetTpClientLicensingService(applicationKeys.ToArray()).AddApplicationLicense(connection, licensedFor, licenseCode);
                return new ApplicationLicenseDto();
            });
        }
    }
}
