/*
 * Serializable customer entity and the customer search contract. CustomerStub keeps no separate
 * customer key: CustomerId reads and writes the inherited Id.
 */
using System;
using System.Collections.Generic;
using TellaLin.Dao.Core;
using TellaLin.Enums.Customers;

namespace TellaLin.Dao.Customers
{
	#region Customer Stub

	[Serializable]
	public class CustomerStub : EntityStub, ICustomer
	{
		public Guid CustomerId
		{
			get { return Id; }
			set { Id = value; }
		}
		public string CustomerName { get; set; }
		public string CustomerRefNr { get; set; }
		public string Website { get; set; }
		public string ContactPerson { get; set; }
		public string ContactPersonJobPosition { get; set; }
		public string EMailAddress { get; set; }
		public string PostalAddress { get; set; }
		public string PhoneNumber { get; set; }
		public string FaxNumber { get; set; }
		public string MobileNumber { get; set; }
		public string Notes { get; set; }
		public string VatRegNo { get; set; }
		public ColumnFlagsForTimeSheetExport ColumnFlags { get; set; }
		public string ExportTimeSheetMailTemplate { get; set; }
		public SyncTimeSheetFlags SyncSheetFlags { get; set; }
		public bool IsCustomerDeleted { get; set; }
	}
	#endregion

    /// <summary>
    /// Combines customer fields with paging; an implementing class must supply both the bool
    /// IsCustomerDeleted from ICustomer and the nullable one declared here, as CustomerSearchStub
    /// does with an explicit member.
    /// </summary>
    public interface ICustomerSearch :
        ICustomer,
        // PagingContext
        IPagingContext
    {
        string GenericSearch { get; set; }

        List<Guid> CustomerIds { get; set; }
        bool? IsCustomerDeleted { get; set; }
    }

}
