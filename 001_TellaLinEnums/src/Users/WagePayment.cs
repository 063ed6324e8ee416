/*
 * Basis of wage payment; the zero default is BasedOnWorkingTimeModel.
 */
namespace TellaLin.Enums.Users {
    public enum WagePayment {
        BasedOnWorkingTimeModel,
        BasedOnFixedQuotaOfHours
    }
}
