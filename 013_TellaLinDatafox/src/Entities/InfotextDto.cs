/*
 * Data contract for an info text: its type, the text, the context it applies to, the user profiles
 * it targets and a validity window.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Core.Services.Core.Dto;
using TellaLin.Datafox.DataAccessLayer.Database;

namespace TellaLin.Datafox.Entities {
    [DataContract]
    public class InfotextDto: EntityDto {
        [DataMember]
        public InfoType InfoType { get; set; }

        [DataMember]
        public string Text { get; set; }

        [DataMember]
        public ValidFor Context { get; set; }

        [DataMember]
        public List<UserProfileDto> Users { get; set; }

        /// <summary>
        /// Either bound of the validity window may be null, independently of the other.
        /// </summary>
        [DataMember]
        public DateTime? ValidSince { get; set; }

        [DataMember]
        public DateTime? ValidUntil { get; set; }
    }
}
