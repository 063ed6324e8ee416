/*
 * Converts customer records to and from rows of text cells for export and import. ExportToLine
 * writes one cell per requested column. It flattens multi-line postal addresses into one
 * comma-separated line and chooses a Yes or No key for the deleted flag. ImportFromLine pairs
 * header columns with values by position and fills a new CustomerDto that is flagged as imported.
 * Postal addresses survive the round trip because import turns ", " back into line breaks.
 * InitBinding registers the class once as the ICustomerExportImportService singleton.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using PrilaVia.Utils.IoC;

using TellaLin.ClientInterfaces.ExportService;
using TellaLin.Core.Services.CustomerService.Dto;
using TellaLin.Enums.Customers;
using TellaLin.Enums.Settings;
using TellaLin.UIDataModel.Grids;

namespace TellaLin.Business.Client
{
    public class CustomerExportImportService :
        BaseExportImportService<CustomerColumn, CustomerDto>,
        ICustomerExportImportService
    {
        /// <summary>
        /// Set after the first binding, so later InitBinding calls do nothing.
        /// </summary>
        private static bool isInitialized;
        public static void InitBinding()
        {
            if (isInitialized)
            {
                return;
            }

            IoC.Kernel
                .Bind<ICustomerExportImportService>()
                .To(typeof(CustomerExportImportService))
                .InSingletonScope();

            isInitialized = true;
        }

        /// <summary>
        /// Both arguments must be non-null. Cells come back in the order of customerColumns, and an
        /// unhandled column throws ArgumentOutOfRangeException.
        /// </summary>
        public override List<string> ExportToLine(
            IEnumerable<CustomerColumn> customerColumns,
            CustomerDto customer,
            ViewingSystem viewingSystem)
        {
            if (customerColumns == null)
            {
                throw new ArgumentNullException("customerColumns");
            }

            if (customer == null)
            {
                throw new ArgumentNullException("customer");
            }

            var result = new List<string>();

            foreach (var customerColumn in customerColumns)
            {
                switch (customerColumn)
                {
                    case CustomerColumn.CustomerName:
                        result.Add(customer.CustomerName);
                        break;

                    case CustomerColumn.CustomerRefNr:
                        result.Add(customer.CustomerRefNr);
                        break;

                    case CustomerColumn.Website:
                        result.Add(customer.Website);
                        break;

                    case CustomerColumn.ContactPerson:
                        result.Add(customer.ContactPerson);
                        break;

                    case CustomerColumn.ContactPersonJobPosition:
                        result.Add(customer.ContactPersonJobPosition);
                        break;

                    case CustomerColumn.EMailAddress:
                        result.Add(customer.EMailAddress);
                        break;

                    case CustomerColumn.PostalAddress:
                        // Writes an empty string back into the DTO when the address is null, so
                        // exporting changes the caller's object as a side effect.
                        customer.PostalAddress = customer.PostalAddress ?? string.Empty;
                        // Splitting on both '\n' and '\r' leaves an empty piece between a CR LF
                        // pair, and the filter drops it: "Main St 1\r\nTown" becomes "Main St 1,
                        // Town".
                        result.Add(string.Join(", ", customer.PostalAddress.Split(new[] { '\n', '\r' }).Where(e => !string.IsNullOrEmpty(e)).ToArray()));
                        break;

                    case CustomerColumn.PhoneNumber:
                        result.Add(customer.PhoneNumber);
                        break;

                    case CustomerColumn.MobileNumber:
                        result.Add(customer.MobileNumber);
                        break;

                    case CustomerColumn.FaxNumber:
                        result.Add(customer.FaxNumber);
                        break;

                    case CustomerColumn.Notes:
                        result.Add(customer.Notes);
                        break;

                    case CustomerColumn.IsCustomerDeleted:
                        // Picks the Yes or No key from the flag and passes it, together with this
                        // service, to Reader.GetRegisteredString to get the text of the cell.
                        result.Add(Reader.GetRegisteredString(this, customer.IsCustomerDeleted ? Resources.Yes : Resources.No));
                        break;

                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }

            return result;
        }

        /// <summary>
        /// Header and value sequences are matched by index up to the shorter length, so extra
        /// headers or surplus values are ignored. Both must be non-null.
        /// </summary>
        public override CustomerDto ImportFromLine(IEnumerable<CustomerColumn> headerColumns, IEnumerable<string> valueColumns)
        {
            if (headerColumns == null)
            {
                throw new ArgumentNullException("headerColumns");
            }

            if (valueColumns == null)
            {
                throw new ArgumentNullException("valueColumns");
            }

            var customerColumns = headerColumns.ToArray();
            var values = valueColumns.ToArray();
            var minCount = Math.Min(customerColumns.Length, values.Length);

            // Both flags mark the new object as coming from an import.
            var result = new CustomerDto
                                {
                                    ColumnFlags = ColumnFlagsForTimeSheetExport.Import,
                                    SyncSheetFlags = SyncTimeSheetFlags.Import
                                };

            for (var counter = 0; counter < minCount; counter++)
            {
                // Empty cells are skipped, so the matching property keeps its default rather than
                // being set to an empty string.
                if (string.IsNullOrEmpty(values[counter]))
                {
                    continue;
                }

                // Unlike export, this switch has no default case, so a header column not listed
                // here is skipped silently.
                switch (customerColumns[counter])
                {
                    case CustomerColumn.CustomerName:
                        result.CustomerName = values[counter];
                        break;
                    case CustomerColumn.CustomerRefNr:
                        result.CustomerRefNr = values[counter];
                        break;
                    case CustomerColumn.Website:
                        result.Website = values[counter];
                        break;
                    case CustomerColumn.ContactPerson:
                        result.ContactPerson = values[counter];
                        break;
                    case CustomerColumn.ContactPersonJobPosition:
                        result.ContactPersonJobPosition = values[counter];
                        break;
                    case CustomerColumn.EMailAddress:
                        result.EMailAddress = values[counter];
                        break;
                    case CustomerColumn.PostalAddress:
                        // Reverses the export flattening: "Main St 1, Town" becomes "Main St
                        // 1\nTown". A single address line that itself contained ", " is also split
                        // into two lines.
                        result.PostalAddress = values[counter].Replace(", ", "\n");
                        break;
                    case CustomerColumn.PhoneNumber:
                        result.PhoneNumber = values[counter];
                        break;
                    case CustomerColumn.MobileNumber:
                        result.MobileNumber = values[counter];
                        break;
                    case CustomerColumn.FaxNumber:
                        result.FaxNumber = values[counter];
                        break;
                    case CustomerColumn.Notes:
                        // Notes are written out unchanged on export and read back as they are.
                        result.Notes = values[counter];
                        break;
                    case CustomerColumn.IsCustomerDeleted:
                        // The value is upper-cased with the invariant culture before the lookup.
                        // It counts as deleted only if that upper-case form is in TrueStrings, and
                        // anything else leaves the customer not deleted.
                        result.IsCustomerDeleted = TrueStrings.Contains(values[counter].ToUpperInvariant());
                        break;
                }
            }

            return result;
        }

        /// <summary>
        /// Keys chosen by IsCustomerDeleted when the deleted flag is exported.
        /// </summary>
        internal enum Resources
        {
            No = 0,
            Yes = 1,
        }
    }
}
