/*
 * Plain settable holder for export settings. These are the account and client numbers, an
 * aggregation mode, and cost-center strings for sickness, leave, taken overtime, official bank
 * holidays, special leave and overtime.
 */
using TellaLin.Enums.Configuration;
using TellaLin.Dao.Settings;

namespace TellaLin.Dao.Settings
{
    public class DatevExportStub : IDatevExport
    {
        #region [ IDatevExport Members ]

        public string AccountendNo { get; set; }

        public string ClientNo { get; set; }

        public DatevExportAggregation Aggregation { get; set; }

        public string SicknessCostcenter { get; set; }

        public string LeaveCostcenter { get; set; }

        public string TakenOvertimeCostcenter { get; set; }

        public string OfficialBankHolidayCostCenter { get; set; }

        public string SpecialLeaveCostCenter { get; set; }

        public string OvertimeCostCenter { get; set; }

        #endregion [ IDatevExport Members ]
    }
}
