/*
 * Totals for one project: shared and private pool sizes, scheduled work, hours worked and
 * available work.
 */
using System;
using TellaLin.Dao.Core;

namespace TellaLin.Dao.Projects
{
    public interface IProjectTimeOverview
    {
        Guid ProjectId { get; set; }
        double SharedPool { get; set; }
        double PrivatePool { get; set; }
        double ScheduledWork { get; set; }
        double HoursWorked { get; set; }
        double AvailableWork { get; set; }
    }
}
