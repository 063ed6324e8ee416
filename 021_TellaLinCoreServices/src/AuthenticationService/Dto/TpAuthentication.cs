using System.Collections.Generic;
using System.Globalization;
using System.Runtime.Serialization;

namespace TellaLin.Core.Services.AuthenticationService.Dto
{
    /// <summary>
    /// Travels with every service call. Culture is the culture's name; Identity, when set, is the
    /// profile the principal TpUser acts for.
    /// </summary>
    [DataContract]
    public class TpAuthentication
    {
        public TpAuthentication() { }
        public TpAuthentication(CultureInfo culture, string tpUser, string tpHashedPwd)
        {
            Culture = culture.Name;
            TpUser = tpUser;
            TpHashedPwd = tpHashedPwd;
        }

        [DataMember]
        public string Culture { get; set; }

        [DataMember]
        public string TpUser { get; set; }

        [DataMember]
        public string TpHashedPwd { get; set; }

        [DataMember]
        public string Identity { get; set; }

        [DataMember]
        public HashSet<string> Permissions { get; set; }
    }
}
