using System;
using System.Runtime.Serialization;
using TellaLin.Core.Services.Core.Dto;

namespace TellaLin.Datafox.Entities {
    /// <summary>
    /// Paging filter for archive entries. Every criterion is nullable so a caller can leave it
    /// unset, which makes ShowFaultyEntries a three-state flag.
    /// </summary>
    [DataContract]
    public class ArchiveTableSetSearchDto: PagingContextDto {
        /// <summary>
        /// Gets or sets the SearchFromDate.
        /// </summary>
        [DataMember]
        public DateTime? SearchFromDate { get; set; }

        /// <summary>
        /// Gets or sets the SearchToDate.
        /// </summary>
        [DataMember]
        public DateTime? SearchToDate { get; set; }

        /// <summary>
        /// Gets or sets the SearchValue.
        /// </summary>
        [DataMember]
        public string SearchValue { get; set; }

        /// <summary>
        /// Gets or sets the ShowFaultyEntries.
        /// </summary>
        [DataMember]
        public bool? ShowFaultyEntries { get; set; }
    }
}
