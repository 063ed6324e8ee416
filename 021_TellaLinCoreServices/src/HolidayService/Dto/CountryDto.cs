/*
 * Data contract holding only a country's name; UserProfileDetailsDto.Country uses it.
 */
using System.Runtime.Serialization;

namespace TellaLin.Core.Services.HolidayService.Dto
{
    [DataContract]
    public class CountryDto
    {
        [DataMember]
        public string Name { get; set; }
    }
}
