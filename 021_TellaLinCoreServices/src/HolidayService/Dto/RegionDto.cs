/*
 * Data contract holding only a region's name; UserProfileDetailsDto.Region uses it.
 */
using System.Runtime.Serialization;

namespace TellaLin.Core.Services.HolidayService.Dto
{
    [DataContract]
    public class RegionDto
    {
        [DataMember]
        public string Name { get; set; }
    }
}
