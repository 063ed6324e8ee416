/*
 * Settings holder for IDatafoxSettings with only automatic properties: default project and
 * optional task ids, a trip project id, a rounding step in minutes and a transponder id length.
 */
using System;

using TellaLin.Dao.Core;

namespace TellaLin.Datafox.DataAccessLayer.Database
{
    public class DatafoxSettingsStub : EntityStub, IDatafoxSettings
    {
        public Guid DefaultProjectId { get; set; }        
        public Guid? DefaultTaskId { get; set; }
        public Guid ShortBusinessTripProjectId { get; set; }
        public int RoundPrecisionInMinutes { get; set; }
        public int TransponderLengthOfId { get; set; }
    }
}
