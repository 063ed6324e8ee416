/*
 * Runs the default licensing service against a fresh database per test. Adding a licence code
 * fails, and so does registering users. Licences stored directly read back only as NoLicense or
 * LicenseExpired. State wraps the service's state query and hides its out values. StoreLicense
 * writes a licence and its user link through the mapper, so the service's own code check never
 * sees them.
 */
using System;
using System.Collections.Generic;
using TellaLin.Business;
using TellaLin.Business.Modules.CoreDb;
using TellaLin.Business.Services.Entities;
using TellaLin.Common.DataAccess;
using TellaLin.Enums.Users;
using TellaLin.Interfaces.LicensingService;
using Xunit;
using LicensingState = TellaLin.Module.Infrastructure.LicensingService.LicensingState;

namespace TellaLin.Tests.Business
{
    /// <summary>
    /// The licence check in force: no code is accepted, so nobody is licensed.
    /// </summary>
    public class LicensingTests : IDisposable
    {
        private readonly BusinessDatabase db = new BusinessDatabase();
        private readonly ILicensingService licensing = Factory.GetTpClientLicensingService(Factory.ClientApplicationKeys);

        public void Dispose()
        {
            db.Dispose();
        }

        /// <summary>
        /// Days left and the application key are thrown away, because the tests compare only the
        /// returned state.
        /// </summary>
        private LicensingState State(Guid userId)
        {
            int daysLeft;
            string applicationKey;
            return licensing.GetLicensingState(db.Connection, userId, out daysLeft, out applicationKey);
        }

        /// <summary>
        /// A licence as a database of another installation may hold it.
        /// </summary>
        private void StoreLicense(Guid userId, DateTime validUntil)
        {
            using (var ta = new Transaction(new CoreDatabaseProvider(), db.Connection))
            {
                // The licence row and the user's link to it are committed in one transaction, and
                // the link refers to the licence by the Id read after the licence has been saved.
                var license = new ApplicationLicense { AppKey = "Tp", LicensedFor = "ACME", LicenseCode = "ANY-CODE", CountKeys = 5, UsedKeys = 1, ValidUntil = validUntil };
                ta.Mapper.FlatSave(license);
                ta.Mapper.FlatSave(new UserLicense { UserId = userId, AppKey = "Tp", ApplicationLicenseId = license.Id });
                ta.Commit();
            }
        }

        [Fact]
        public void EveryCodeIsRefusedAndNobodyIsLicensed()
        {
            var anna = db.CreateUser("anna", UserRights.Edit);
            var bob = db.CreateUser("bob", UserRights.Edit);

            Assert.Throws<ApplicationLicenseException>(() => licensing.AddApplicationLicense(db.Connection, "ACME", "ANY-CODE"));
            Assert.Throws<NoUserLicenseLeftException>(() => licensing.RegisterUsers(db.Connection, new List<Guid> { anna.Id }));
            Assert.Equal(LicensingState.NoLicense, State(anna.Id));

            // The test expects a licence valid for another year still to give NoLicense, and one
            // that ended yesterday to give LicenseExpired, so the date is looked at although the
            // code itself is never accepted.
            StoreLicense(anna.Id, DateTime.Today.AddYears(1));
            StoreLicense(bob.Id, DateTime.Today.AddDays(-1));
            Assert.Equal(LicensingState.NoLicense, State(anna.Id));
            Assert.Equal(LicensingState.LicenseExpired, State(bob.Id));
        }
    }
}
