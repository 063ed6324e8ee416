/*
 * Calculation switches: how leave payout is calculated and whether data is only previewed.
 */
using TellaLin.Enums.Settings;

namespace TellaLin.Dao.Settings
{
    public interface ICalculationInternals
    {
        LeavePayout LeavePayoutCalculation { get; set; }
        bool IsDataPreview { get; set; }
    }
}
