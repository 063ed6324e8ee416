/*
 * Names the customer grid's columns, with implicit values from 0 in declared order, so reordering
 * members changes their numbers.
 */
namespace TellaLin.UIDataModel.Grids
{
    public enum CustomerColumn
    {
        CustomerRefNr,
        CustomerName,
        Website,
        ContactPerson,
        ContactPersonJobPosition,
        EMailAddress,
        PostalAddress,
        PhoneNumber,
        MobileNumber,
        FaxNumber,
        Notes,
        IsCustomerDeleted
    }
}
