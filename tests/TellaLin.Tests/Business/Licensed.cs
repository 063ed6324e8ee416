using System;
using System.Linq;
using TellaLin.Dao;
using TellaLin.Interfaces.LicensingService;
using LicensingState = TellaLin.Module.Infrastructure.LicensingService.LicensingState;

namespace TellaLin.Tests.Business
{
    /// <summary>
    /// A licensing service whose every user holds a licence for the first application key: a test's
    /// own answer behind the licence check, bound by the test for its own thread.
    /// </summary>
    internal class Licensed : TellaLin.Business.Services.TpClientLicensingService, ILicensingService
    {
        private readonly string[] keys;

        public Licensed(string[] applicationKeys) : base(applicationKeys)
        {
            keys = applicationKeys;
        }

        public new LicensingState GetLicensingState(ITellaLinConnection connection, Guid userId, out int daysLeft, out string applicationKey)
        {
            daysLeft = 365;
            applicationKey = keys.First();
            return LicensingState.LicenseFound;
        }
    }
}
