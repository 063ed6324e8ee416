/*
 * A user's scheduled work on one project, with PoolType kept as a free string rather than an enum.
 */
using System;
using TellaLin.Dao.Core;
using TellaLin.Enums.Projects;

namespace TellaLin.Dao.Projects
{
    public interface IProjectUser
    {
        Guid UserId { get; set; }
        Guid ProjectId { get; set; }
        double ScheduledWork { get; set; }
        string PoolType { get; set; }
    }
}
