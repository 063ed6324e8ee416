/*
 * Data contract without members; its serialized form is an empty element.
 */
using System.Runtime.Serialization;

namespace TellaLin.Core.Services.ConfigurationService.Dto
{
    [DataContract]
    public class UserSettingsDto
    {
    }
}
