/*
 * Names the user grid's columns, numbered implicitly from LogonName at 0 to DefaultBeginOfWork at
 * 9.
 */
namespace TellaLin.UIDataModel.Grids
{
    public enum UserColumn
    {
        LogonName,
        Md5PassHash,
        UserName,
        Rights,
        IsSelfEmployed,
        IsOvertimeRestricted,
        IsOvertimePaid,
        PreviousOvertime,
        PreviousSickDays,
        DefaultBeginOfWork
    }
}
