/*
 * Data contract for one customer: the identity comes from EntityDto, the contact data are free
 * strings, and two enum members set time sheet export columns and sync options.
 */
using System.Runtime.Serialization;
using TellaLin.Core.Services.Core.Dto;
using TellaLin.Enums.Customers;

namespace TellaLin.Core.Services.CustomerService.Dto
{
    [DataContract]
    public class CustomerDto : EntityDto
    {
        [DataMember]
        public string CustomerName { get; set; }

        [DataMember]
        public string CustomerRefNr { get; set; }

        /// <summary>
        /// IsCustomerDeleted is a plain flag beside the other members, so a customer marked deleted
        /// still arrives with its name and contact data.
        /// </summary>
        [DataMember]
        public bool IsCustomerDeleted { get; set; }

        [DataMember]
        public string ContactPerson { get; set; }

        [DataMember]
        public string ContactPersonJobPosition { get; set; }

        [DataMember]
        public string EMailAddress { get; set; }

        [DataMember]
        public string FaxNumber { get; set; }

        [DataMember]
        public string MobileNumber { get; set; }

        [DataMember]
        public string PhoneNumber { get; set; }

        [DataMember]
        public string PostalAddress { get; set; }

        [DataMember]
        public string Website { get; set; }

        [DataMember]
        public string Notes { get; set; }

        /// <summary>
        /// The DataMember attributes set no Name, so each property name is the wire name and
        /// renaming one changes the contract.
        /// </summary>
        [DataMember]
        public ColumnFlagsForTimeSheetExport ColumnFlags { get; set; }

        [DataMember]
        public SyncTimeSheetFlags SyncSheetFlags { get; set; }
    }
}
