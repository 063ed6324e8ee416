using System;
using PrilaVia.Data;
using TellaLin.Dao.Core;

namespace TellaLin.Common.DataAccess
{
    /// <summary>
    /// The database version of one module; one row per module key.
    /// </summary>
    [Serializable]
    [Table("TP_APPVERSION")]
    public class AppVersion : AppVersionStub
    {
    }
}
