/*
 * Settings for an accounting export: accountant and client numbers, an aggregation mode, and a
 * cost center string for each kind of absence and overtime.
 */
using TellaLin.Enums.Configuration;

namespace TellaLin.Dao.Settings
{
    public interface IDatevExport
    {
        string AccountendNo { get; set; }
        string ClientNo { get; set; }
        DatevExportAggregation Aggregation { get; set; }

        //Cost centers
        string SicknessCostcenter { get; set; }
        string LeaveCostcenter { get; set; }
        string TakenOvertimeCostcenter { get; set; }
        string OfficialBankHolidayCostCenter { get; set; }
        string SpecialLeaveCostCenter { get; set; }
        string OvertimeCostCenter { get; set; }
    }
}
