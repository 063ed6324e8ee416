using System;
using PrilaVia.Data;
using TellaLin.Common.DataAccess;
using TellaLin.Dao.Licensing;

namespace TellaLin.Business.Services.Entities
{
    /// <summary>
    /// A licence of an application key with its code, as a database holds it. Its code is checked
    /// by the licensing service.
    /// </summary>
    [Serializable]
    [Table("TP_APPLICATIONLICENSES")]
    public class ApplicationLicense : Entity, IApplicationLicense
    {
        public string AppKey { get; set; }
        public string LicensedFor { get; set; }
        public string LicenseCode { get; set; }
        public int CountKeys { get; set; }
        public int UsedKeys { get; set; }
        public DateTime ValidUntil { get; set; }
        public string ValidForVersion { get; set; }

        public int FreeKeys
        {
            get { return CountKeys - UsedKeys; }
        }

        public override IValueObject CreateNewObject()
        {
            return new ApplicationLicense();
        }
    }

    /// <summary>
    /// The key of an application licence a user is registered with.
    /// </summary>
    [Serializable]
    [Table("TP_USERLICENSES")]
    public class UserLicense : Entity, IUserLicense
    {
        public Guid UserId { get; set; }
        public string AppKey { get; set; }
        public Guid ApplicationLicenseId { get; set; }

        public override IValueObject CreateNewObject()
        {
            return new UserLicense();
        }
    }
}
