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
    public class AppVersion : Entity, IAppVersion
    {
        public string AppKey { get; set; }

        public string Version { get; set; }

        public DateTime InstallDate { get; set; }

        public bool IsInconsistent { get; set; }

        public override IValueObject CreateNewObject()
        {
            return new AppVersion();
        }
    }
}
