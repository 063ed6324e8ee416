using System.Runtime.Serialization;

namespace TellaLin.Core.Services.Core.Dto
{
    /// <summary>
    /// Base of the search contracts. Page is zero-based and counts pages of PageSize rows.
    /// </summary>
    [DataContract]
    public class PagingContextDto
    {
        [DataMember]
        public bool UsePaging { get; set; }

        [DataMember]
        public int Page { get; set; }

        [DataMember]
        public int PageSize { get; set; }
    }
}
