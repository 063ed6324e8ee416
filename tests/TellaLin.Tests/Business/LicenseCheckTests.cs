/*
 * Checks how the licence check treats a user without a licence, depending on whether an owner
 * window is passed. With a null owner the call throws, and the message names the user's logon.
 * With an owner it returns the licensing state instead. Each test gets a fresh business database,
 * which is disposed afterwards.
 */
using System;
using System.Windows.Forms;
using TellaLin.Business;
using TellaLin.Dao.Users;
using TellaLin.Enums.Users;
using TellaLin.Interfaces.LicensingService;
using TellaLin.Utils;
using TellaLin.Xtras;
using Xunit;
using LicensingState = TellaLin.Module.Infrastructure.LicensingService.LicensingState;

namespace TellaLin.Tests.Business
{
    /// <summary>
    /// TellaLinHelper.CheckLicense as TpCommand (no owner) and Profiles (an owner window) call it.
    /// </summary>
    public class LicenseCheckTests : IDisposable
    {
        private readonly BusinessDatabase db = new BusinessDatabase();

        public void Dispose()
        {
            db.Dispose();
        }

        [Fact]
        public void WithoutAnOwnerAnUnlicensedUserIsStoppedWithAnOwnerTheStateIsReturned()
        {
            var anna = db.CreateUser("anna", UserRights.Edit);
            var licensing = Factory.GetTpClientLicensingService(Factory.ClientApplicationKeys);

            var refused = Assert.Throws<NoUserLicenseLeftException>(() => TellaLinHelper.CheckLicense(null, db.Connection, anna.Id, licensing));
            Assert.Contains("anna", refused.Message);
            // A wrapper around a zero handle already counts as an owner here, so the same
            // unlicensed user now yields NoLicense rather than an exception.
            Assert.Equal(LicensingState.NoLicense, TellaLinHelper.CheckLicense(new WindowWrapper(IntPtr.Zero), db.Connection, anna.Id, licensing));
        }
    }
}
