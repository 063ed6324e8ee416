/*
 * Search contract for customers: paging from PagingContextDto plus a customer name to search by.
 */
using System.Runtime.Serialization;
using TellaLin.Core.Services.Core.Dto;

namespace TellaLin.Core.Services.CustomerService.Dto
{
    [DataContract]
    public class CustomerSearchDto : PagingContextDto
    {
        [DataMember]
        public string CustomerName { get; set; }
    }
}
