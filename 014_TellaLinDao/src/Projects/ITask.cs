/*
 * A task within a project, with an IsDeleted flag, a cost factor and a TimeEntryType usage, a type
 * also used by time entries.
 */
using System;
using TellaLin.Dao.Core;
using TellaLin.Enums.TimeEntries;

namespace TellaLin.Dao.Projects
{
    public interface ITask : IEntity
    {
        string TaskName { get; set; }
        string Description { get; set; }
        bool IsDeleted { get; set; }
        Guid ProjectId { get; set; }
        TimeEntryType Usage { get; set; }
        double CostFactor { get; set; }
    }
}
