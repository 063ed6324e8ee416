/*
 * Plain settable holder for self-registration options: whether it is allowed, the rights a new
 * user gets, and automatic licensing.
 */
using TellaLin.Enums.Users;

namespace TellaLin.Dao.Settings
{
    public class AutoregistrationStub : IAutoregistration
    {
        #region [ IAutoregistration Members ]

        public bool IsAutoregistrationAllowed { get; set; }

        public UserRights DefaultUserRights { get; set; }

        public bool IsAutomaticLicensing { get; set; }

        #endregion [ IAutoregistration Members ]
    }
}
