/*
 * Unmapped IDeviceLog implementation with plain properties, usable as a search sample. Unlike
 * DeviceLog, it does not shorten Connection or Error.
 */
using System;

using PrilaVia.Data;

using TellaLin.Dao.Core;

namespace TellaLin.Datafox.DataAccessLayer.Database
{
    #region Entity

    public class DeviceLogStub : EntityStub, IDeviceLog
    {
        public DateTime Created { get; set; }
        public string Description { get; set; }
        public string Connection { get; set; }
        public UploadType UploadType { get; set; }
        public string Error { get; set; }
    }

    #endregion
}
