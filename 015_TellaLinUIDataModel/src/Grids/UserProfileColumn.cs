/*
 * Names the user profile grid's columns. Values are implicit, so PreviousLeaveAsDays is 19, and
 * inserting a member renumbers every member after it.
 */
namespace TellaLin.UIDataModel.Grids
{
    public enum UserProfileColumn
    {
        LogonName, // 0
        Password,
        UserName,
        Email,
        Rights,
        PersonnelNumber,
        ChargingJourneyTime,
        Country,
        Region,
        WorkContract,
        OvertimeCutMode,
        OvertimeStartsAt,
        MaximumOvertime,
        IsOvertimeAboveLimitPaid,
        LeaveCarryForward,
        LeaveExpiration,
        AnnualLeaveAsDays,
        PreviousOvertime,
        PreviousSickdays,
        PreviousLeaveAsDays // Rest Urlaub (Übergang)
    }
}
