/*
 * Customer entity contract: names, contact data, references, time-sheet export and sync settings,
 * and a deleted flag, on top of IEntity.
 */
using System;
using TellaLin.Dao.Core;
using TellaLin.Enums.Customers;

namespace TellaLin.Dao.Customers
{
	public interface ICustomer : IEntity
	{
		/// <summary>
		/// Declared beside the Id from IEntity; CustomerStub maps both to one value.
		/// </summary>
		Guid CustomerId { get; set; }
		string CustomerName { get; set; }
		string CustomerRefNr { get; set; }
		string Website { get; set; }
		string ContactPerson { get; set; }
		string ContactPersonJobPosition { get; set; }
		string EMailAddress { get; set; }
		string PostalAddress { get; set; }
		string PhoneNumber { get; set; }
		string FaxNumber { get; set; }
		string MobileNumber { get; set; }
		string Notes { get; set; }
		string VatRegNo { get; set; }
		ColumnFlagsForTimeSheetExport ColumnFlags { get; set; }
		string ExportTimeSheetMailTemplate { get; set; }
		SyncTimeSheetFlags SyncSheetFlags { get; set; }
		bool IsCustomerDeleted { get; set; }
	}
}
