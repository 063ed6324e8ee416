using System;
using System.Collections.Generic;
using System.Linq;
using PrilaVia.Utils;
using TellaLin.Business.Services.Entities;
using TellaLin.Common.DataAccess;
using TellaLin.Dao;
using TellaLin.Dao.Licensing;
using TellaLin.Dao.Users;
using TellaLin.Interfaces.LicensingService;
using LicensingState = TellaLin.Module.Infrastructure.LicensingService.LicensingState;

namespace TellaLin.Business.Services
{
    /// <summary>
    /// The licences of a client's application keys. Licence codes are checked by the maker's scheme,
    /// which is not part of this product: no code is accepted, so no licence is added, none is valid
    /// and no user can be registered; a user is therefore not licensed, or, where the database holds
    /// an expired licence for him, the licence has expired.
    /// </summary>
    public class TpClientLicensingService : CoreServiceBase, ILicensingService
    {
        private readonly string[] applicationKeys;

        public TpClientLicensingService(string[] applicationKeys)
        {
            this.applicationKeys = applicationKeys ?? new string[0];
        }

        public LicensingState GetLicensingState(ITellaLinConnection connection, Guid userId, out int daysLeft, out string applicationKey)
        {
            daysLeft = 0;
            applicationKey = applicationKeys.FirstOrDefault();
            using (var mapper = CreateMapper(connection))
            {
                var licenses = mapper.Query<UserLicense>().Where(l => l.UserId == userId && applicationKeys.Contains(l.AppKey)).ToList()
                    .Select(l => mapper.FlatLoad(typeof(ApplicationLicense), l.ApplicationLicenseId) as ApplicationLicense)
                    .Where(l => l != null).ToList();
                foreach (var license in licenses)
                {
                    applicationKey = license.AppKey;
                    if (!IsLicenseValid(connection, license.ValidUntil, license.ValidForVersion, out daysLeft))
                    {
                        return LicensingState.LicenseExpired;
                    }
                }
            }

            daysLeft = 0;
            return LicensingState.NoLicense;
        }

        /// <summary>
        /// Every licence code is refused.
        /// </summary>
        public IApplicationLicense AddApplicationLicense(ITellaLinConnection connection, string licensedFor, string licenseCode)
        {
            throw new ApplicationLicenseException(licensedFor, licenseCode);
        }

        /// <summary>
        /// No application licence is valid, so none has a key left.
        /// </summary>
        public void RegisterUsers(ITellaLinConnection connection, List<Guid> userIds)
        {
            throw new NoUserLicenseLeftException(string.Join(", ", userIds), string.Join(", ", applicationKeys));
        }

        /// <summary>
        /// Takes the users' licences of the application keys back; each frees its key.
        /// </summary>
        public void UnregisterUsers(ITellaLinConnection connection, List<Guid> userIds)
        {
            using (var ta = new Transaction(this, connection))
            {
                foreach (var userLicense in ta.Mapper.Query<UserLicense>().Where(l => userIds.Contains(l.UserId) && applicationKeys.Contains(l.AppKey)).ToList())
                {
                    var license = ta.Mapper.FlatLoad(typeof(ApplicationLicense), userLicense.ApplicationLicenseId) as ApplicationLicense;
                    if (license != null)
                    {
                        license.UsedKeys--;
                        ta.Mapper.FlatSave(license);
                    }

                    ta.Mapper.Delete(typeof(UserLicense), userLicense.Id);
                }

                ta.Commit();
            }
        }

        public List<IApplicationLicense> GetApplicationLicenses(ITellaLinConnection connection)
        {
            throw new NotImplementedException();
        }

        public IApplicationLicense GetApplicationLicense(ITellaLinConnection connection, Guid applicationLicenseId)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Valid until the end of the validUntil day; daysLeft counts the days from today.
        /// </summary>
        public bool IsLicenseValid(ITellaLinConnection connection, DateTime validUntil, string validForVersion, out int daysLeft)
        {
            daysLeft = (validUntil.Date - TimeHelper.Today).Days;
            return daysLeft >= 0;
        }

        public void RemoveApplicationLicense(ITellaLinConnection connection, Guid applicationLicenseId)
        {
            throw new NotImplementedException();
        }

        public List<IUserLicense> SearchUserLicenses(ITellaLinConnection connection, IUserSearch search)
        {
            throw new NotImplementedException();
        }
    }
}
