/*
 * Search criteria for customers with paging, carrying every customer field plus a free-text term,
 * an Id list and a nullable deleted filter.
 */
using System;
using System.Collections.Generic;
using TellaLin.Dao.Core;
using TellaLin.Enums.Customers;

namespace TellaLin.Dao.Customers
{
	public class CustomerSearchStub : PagingContextStub, ICustomerSearch
	{
		public Guid CustomerId { get; set; }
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
		public string GenericSearch { get; set; }

	    public List<Guid> CustomerIds { get; set; }

	    /// <summary>
	    /// Explicit ICustomer member over the nullable property: reading gives true only when the
	    /// filter holds true, so null reads as false, and writing always stores a value.
	    /// </summary>
	    bool ICustomer.IsCustomerDeleted
		{
			get
			{
				return IsCustomerDeleted.HasValue && IsCustomerDeleted.Value;
			}
			set
			{
				IsCustomerDeleted = value;
			}
		}

		public bool? IsCustomerDeleted { get; set; }
	}
}
