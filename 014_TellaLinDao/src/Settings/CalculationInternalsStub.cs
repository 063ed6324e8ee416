/*
 * Plain settable holder for two calculation options, the LeavePayout choice and the IsDataPreview
 * flag, with no logic of its own.
 */
using TellaLin.Enums.Settings;
using TellaLin.Dao.Settings;

namespace TellaLin.Dao.Settings
{
    public class CalculationInternalsStub : ICalculationInternals
    {
        #region [ ICalculationInternals Members ]

        public LeavePayout LeavePayoutCalculation { get; set; }

        public bool IsDataPreview { get; set; }

        #endregion [ ICalculationInternals Members ]
    }
}
