/*
 * Wraps a licensing exception as a fault and adds the LicensingState the check ended in. The code,
 * message and type name are taken from the exception by TpFault.
 */
using System;
using System.Runtime.Serialization;
using TellaLin.Module.Infrastructure.LicensingService;

namespace TellaLin.Core.Services.AuthenticationService.Dto
{
    [DataContract]
    public class TpLicenseFault : TpFault
    {
        public TpLicenseFault(Exception licenseException, LicensingState state)
            : base(licenseException)
        {
            LicensingState = state;
        }

        [DataMember]
        public LicensingState LicensingState { get; private set; }
    }
}
