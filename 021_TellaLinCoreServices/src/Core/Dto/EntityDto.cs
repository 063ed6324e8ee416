using System;
using System.Runtime.Serialization;

namespace TellaLin.Core.Services.Core.Dto
{
    /// <summary>
    /// Base of the data contracts that carry an entity identity.
    /// </summary>
    [DataContract]
    public class EntityDto
    {
        [DataMember]
        public Guid Id { get; set; }
    }
}
