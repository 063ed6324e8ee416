/*
 * Maps one device log entry to table DF_DEVICELOG: its creation time, description, connection
 * text, upload type and error text. The Connection and Error setters cut any string longer than
 * 255 characters to its first 255. This keeps those values within their declared column length
 * before the mapper sees them.
 */
using System;

using PrilaVia.Data;
using PrilaVia.Utils;
using PrilaVia.Utils.Logging;

using TellaLin.Common.DataAccess;
using TellaLin.Dao;

namespace TellaLin.Datafox.DataAccessLayer.Database
{
    #region Entity

    [Table("DF_DEVICELOG")]
    public class DeviceLog : Entity, IDeviceLog
    {
        [PropertyName("CREATED"), Required]
        public DateTime Created { get; set; }
        [PropertyName("DESCRIPTION"), PropertyLength(255)]
        public string Description { get; set; }

        private string connection;
        [PropertyName("CONNECTION"), PropertyLength(255), Required]
        public string Connection
        {
            get
            {
                return connection;
            }
            set
            {
                // Example: a 300-character value keeps characters 0 to 254. Null and shorter
                // strings pass unchanged.
                connection = value != null && value.Length > 255 
                    ? value.Substring(0, 255) 
                    : value;
            }
        }
        [PropertyName("UPLOAD"), Required]
        public UploadType UploadType { get; set; }
        private string error;
        [PropertyName("ERROR"), PropertyLength(255)]
        public string Error
        {
            get
            {
                return error;
            }
            set
            {
                // Same rule as Connection: values longer than 255 characters are cut to 255, and
                // null stays null.
                error = value != null && value.Length > 255 
                    ? value.Substring(0, 255) 
                    : value;
            }
        }
        
        public override IValueObject CreateNewObject()
        {
            return new DeviceLog();
        }
    }

    #endregion
}
