/*
 * Never is 0, so each BeginOf value equals its month number, from January as 1 through December as
 * 12.
 */
namespace TellaLin.Enums.Users {
    public enum LeaveCarryForward {
        Never,
        BeginOfJanuary,
        BeginOfFebruary,
        BeginOfMarch,
        BeginOfApril,
        BeginOfMay,
        BeginOfJune,
        BeginOfJuly,
        BeginOfAugust,
        BeginOfSeptember,
        BeginOfOctober,
        BeginOfNovember,
        BeginOfDecember
    }
}
