using System;
using TellaLin.Dao.Core;

namespace TellaLin.Dao.Users
{
    /// <summary>
    /// Work definition of one weekday; the Estimated values are zero on a day without work.
    /// </summary>
    public interface IWorkday : IEntity
    {
        bool HasToWork { get; set; }
        double WorkTime { get; set; }
        double PaidTime { get; set; }
        DateTime BeginOfWork { get; set; }
        DateTime EndOfWork { get; }
        bool IsBreakDefined { get; set; }
        double BreakTime { get; set; }
        double ForceBreakAbove { get; set; }
        double EstimatedDuration { get; }
        double EstimatedWorkTime { get; }
        double EstimatedPaidTime { get; }
        double FractionOfDay { get; set; }
        double EstimatedFractionOfDay { get; }
        double EstimatedBreakTime { get; }
    }
}
