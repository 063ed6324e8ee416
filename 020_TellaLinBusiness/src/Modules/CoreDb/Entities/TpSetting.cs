using PrilaVia.Data;
using TellaLin.Dao.Settings;

namespace TellaLin.Business.Modules.CoreDb.Entities
{
    /// <summary>
    /// One setting of the database, of a user (UserId) or of all (no UserId), found by GroupKey and
    /// Parameter; the value is in the column of its type.
    /// </summary>
    [Table("TP_SETTINGS")]
    public class TpSetting : TpSettingStub
    {
    }
}
