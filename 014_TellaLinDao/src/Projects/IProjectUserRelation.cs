/*
 * Links one user to one project. Every value besides the two ids is nullable, so a relation can
 * set only some of its per-user values.
 */
using System;
using TellaLin.Dao.Core;

namespace TellaLin.Dao.Projects
{
    public interface IProjectUserRelation : IEntity
    {
        Guid ProjectId { get; set; }
        Guid UserId { get; set; }
        bool? IsAllowedToUseProject { get; set; }
        double? PricePerHour { get; set; }
        double? MaxWorkingTime { get; set; }
        Guid? CustomerId { get; set; }
        double? ChargingJourneyTime { get; set; }
    }
}
