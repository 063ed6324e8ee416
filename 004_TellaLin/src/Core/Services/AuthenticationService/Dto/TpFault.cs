/*
 * Carries an error across a data contract boundary as a code, a message and an exception type
 * name. The KnownType attributes let the serializer send either subclass where a TpFault is
 * declared. The Exception constructor recurses through InnerException and builds one nested
 * InnerFault per level.
 */
using System;
using System.Runtime.Serialization;

namespace TellaLin.Core.Services.AuthenticationService.Dto
{
    [DataContract]
    [KnownType(typeof(TpAuthenticationFault))]
    [KnownType(typeof(TpLicenseFault))]
    public class TpFault
    {
        public TpFault() { }
        public TpFault(string reason)
        {
            Message = reason;
        }
        public TpFault(int errorCode, string reason)
        {
            ErrorCode = errorCode; 
            Message = reason;
        }
        
        public TpFault(int errorCode, string reason, string faultType)
        {
            ErrorCode = errorCode;
            Message = reason;
            FaultType = faultType;
        }
        /// <summary>
        /// Faults built from an exception always get ErrorCode -1.
        /// </summary>
        public TpFault(Exception ex) : this(-1, ex.Message, ex.GetType().FullName)
        {
            if (ex.InnerException != null) InnerFault = new TpFault(ex.InnerException);
        }

        [DataMember(IsRequired = true)]
        public int ErrorCode { get; set; }
        [DataMember(IsRequired=true)]
        public string Message { get; set; }

        [DataMember]
        public string FaultType { get; set; }

        [DataMember]
        public TpFault InnerFault { get; set; }

        public override string ToString()
        {
            // A fault built from new Exception("x") prints as 'x' (-1,System.Exception).
            return string.Format("'{0}' ({1},{2})", Message, ErrorCode, FaultType);
        }
    }
}
