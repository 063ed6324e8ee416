/*
 * Settings for users who register themselves: whether this is allowed, the rights they receive,
 * and automatic licensing.
 */
using TellaLin.Enums.Users;

namespace TellaLin.Dao.Settings
{
    public interface IAutoregistration
    {
        bool IsAutoregistrationAllowed { get; set; }
        UserRights DefaultUserRights { get; set; }
        bool IsAutomaticLicensing { get; set; }
    }
}
