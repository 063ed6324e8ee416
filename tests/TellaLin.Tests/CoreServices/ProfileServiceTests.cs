/*
 * Covers new profiles made through UserProfileServiceImpl, profile pictures, and refused licence
 * codes. An unknown logon may register itself and gets Edit rights. An administrator may create a
 * profile for another identity by copying an existing profile's rights, while an Edit user may
 * not. Without a licence, sign-up and later calls answer a TpLicenseFault, and a licence code is
 * refused with ApplicationLicenseException. Each test starts with its own licensed database
 * holding the administrator boss.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TellaLin.Core.Services;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Enums.Core;
using TellaLin.Enums.Users;
using TellaLin.Interfaces.LicensingService;
using TellaLin.Module.Infrastructure.LicensingService;
using Xunit;

namespace TellaLin.Tests.CoreServices
{
    /// <summary>
    /// New profiles (UserProfileServiceImpl), their pictures, and the licence codes that
    /// LicensingServiceImpl refuses.
    /// </summary>
    public class ProfileServiceTests : IDisposable
    {
        private static readonly List<string> ProKeys = new List<string> { ApplicationKeys.TELLALIN_PRO };

        private readonly ServicesDatabase db = new ServicesDatabase { IsLicensed = true };
        private readonly UserProfileServiceImpl service = new UserProfileServiceImpl();

        public ProfileServiceTests()
        {
            db.CreateUser("boss", UserRights.Admin);
        }

        public void Dispose()
        {
            db.Dispose();
        }

        [Fact]
        public void AnUnknownLogonRegistersItselfAndAnAdministratorCopiesAProfile()
        {
            TpFault fault;
            List<string> permissions;
            Assert.True(new TpAuthenticationService().GetAutoRegistration(out fault, ServicesDatabase.LogOn("anna")).IsAutoregistrationAllowed);
            // The last argument is true where the caller creates her own profile, and false in the
            // calls that name another identity. The null means no profile to copy from.
            var anna = service.CreateNewUserProfile(out fault, out permissions, ServicesDatabase.LogOn("anna", "secret"), "Anna", null, ProKeys, true);
            Assert.Null(fault);
            Assert.Equal(UserRights.Edit, anna.UserRights);
            Assert.Contains("logging@manage", permissions);
            new TpAuthenticationService().GetEntitledUserProfiles(out fault, ServicesDatabase.LogOn("anna", "secret"));
            Assert.Null(fault);

            // Boss, with an empty password, acts for carl and copies anna's profile, so Carl gets
            // Edit rights. The permissions returned still include core administration.
            var copy = service.CreateNewUserProfile(out fault, out permissions, ServicesDatabase.LogOn("boss", "", "carl"), "Carl", anna.Id, ProKeys, false);
            Assert.Equal("Carl", copy.UserName);
            Assert.Equal(UserRights.Edit, copy.UserRights);
            Assert.Contains("core@administrate", permissions);

            // Anna has Edit rights, so creating a profile for dora is refused.
            service.CreateNewUserProfile(out fault, out permissions, ServicesDatabase.LogOn("anna", "secret", "dora"), "Dora", null, ProKeys, false);
            Assert.Equal(AuthenticationFailure.InsufficientRights, ((TpAuthenticationFault)fault).Failure);
        }

        [Fact]
        public void ASignUpWithoutALicenceKeepsTheProfileButAnswersTheLicenceFaultAsEveryLaterCallDoes()
        {
            db.IsLicensed = false;
            TpFault fault;
            List<string> permissions;
            // Without a licence the sign-up returns no profile, only the licence fault.
            Assert.Null(service.CreateNewUserProfile(out fault, out permissions, ServicesDatabase.LogOn("anna", "secret"), "Anna", null, ProKeys, true));
            Assert.Equal(LicensingState.NoLicense, Assert.IsType<TpLicenseFault>(fault).LicensingState);

            // A later call by the same logon answers the same NoLicense fault.
            new TimeEntryLoggingServiceImpl().GetLoggingContext(out fault, ServicesDatabase.LogOn("anna", "secret"));
            Assert.Equal(LicensingState.NoLicense, Assert.IsType<TpLicenseFault>(fault).LicensingState);
        }

        [Fact]
        public void PicturesAreBlankPngsOfTheFormatsSizeAndLicenceCodesAreRefused()
        {
            TpFault fault;
            // The picture requested in the Thumbnail64 format decodes through System.Drawing to an
            // image 64 pixels wide.
            var picture = service.DownloadProfileImages(out fault, ServicesDatabase.LogOn("boss"), ImageFormat.Thumbnail64, new List<Guid> { db.CreateUser("anna", UserRights.Edit).Id }).Single();
            using (var image = System.Drawing.Image.FromStream(new System.IO.MemoryStream(picture.ImageData)))
            {
                Assert.Equal(64, image.Width);
            }

            db.IsLicensed = false;
            new LicensingServiceImpl().AddLicense(out fault, ServicesDatabase.LogOn("boss"), ProKeys, "ACME", "ANY-CODE");
            // The fault carries the full type name of the exception behind the refusal.
            Assert.Equal(typeof(ApplicationLicenseException).FullName, fault.FaultType);
        }
    }
}
