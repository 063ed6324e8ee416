/*
 * Data contract for a transponder: its ID, the owning user profile, the context, the devices it is
 * valid on and a licence flag.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Core.Services.Core.Dto;
using TellaLin.Datafox.DataAccessLayer.Database;

namespace TellaLin.Datafox.Entities {
    [DataContract]
    public class TransponderDto: EntityDto {
        [DataMember]
        public string TransponderId { get; set; }

        [DataMember]
        public UserProfileDto User { get; set; }

        [DataMember]
        public ValidFor Context { get; set; }

        /// <summary>
        /// Null when the source entity has no device list, because the mapping keeps null instead
        /// of building an empty list.
        /// </summary>
        [DataMember]
        public List<DeviceDto> ValidPzeMasters { get; set; }

        /// <summary>
        /// TransponderMapping sets this to false on every entity-to-DTO conversion.
        /// </summary>
        [DataMember]
        public bool IsLicensed { get; set; }
    }
}
