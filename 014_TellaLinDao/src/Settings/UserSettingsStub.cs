/*
 * An empty implementation of IUserSettings that adds no members of its own.
 */
using TellaLin.Enums.Settings;

namespace TellaLin.Dao.Settings
{
    public class UserSettingsStub : IUserSettings
    {
    }
}
