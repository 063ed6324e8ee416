/*
 * Instantly is 0 and the EndOf months run from 1 to 12; Never follows them as 13.
 */
namespace TellaLin.Enums.Users {
    public enum LeaveExpiration {
        Instantly,
        EndOfJanuary,
        EndOfFebruary,
        EndOfMarch,
        EndOfApril,
        EndOfMay,
        EndOfJune,
        EndOfJuly,
        EndOfAugust,
        EndOfSeptember,
        EndOfOctober,
        EndOfNovember,
        EndOfDecember,
        Never
    }
}
