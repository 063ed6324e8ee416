/*
 * User search criteria sent to the services: free text and a UserFiltering value, on top of the
 * inherited paging context.
 */
using System.Runtime.Serialization;
using TellaLin.Core.Services.Core.Dto;
using TellaLin.Enums.Users;

namespace TellaLin.Core.Services.AuthenticationService.Dto
{
    [DataContract]
    public class UserSearchDto : PagingContextDto
    {
        [DataMember]
        public string GenericSearch { get; set; }

        [DataMember]
        public UserFiltering UserFiltering { get; set; }
    }
}
