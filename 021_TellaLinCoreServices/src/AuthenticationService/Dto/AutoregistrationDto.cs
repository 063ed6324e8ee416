/*
 * Carries across the service boundary whether unknown logons may register themselves.
 */
using System.Runtime.Serialization;

namespace TellaLin.Core.Services.AuthenticationService.Dto
{
    [DataContract]
    public class AutoregistrationDto
    {
        [DataMember]
        public bool IsAutoregistrationAllowed { get; set; }
    }
}
