/*
 * A flat record of a project and task pair with their names and descriptions, the customer, and
 * when the pair was last used.
 */
using System;

namespace TellaLin.Dao.Projects
{
    public interface ILastUsedProject
    {
        Guid ProjectId { get; set; }
        string ProjectName { get; set; }
        Guid TaskId { get; set; }
        string TaskNameId { get; set; }
        string TaskDescription { get; set; }
        string Description { get; set; }

        DateTime LastUsed { get; set; }
        Guid CustomerId { get; set; }
    }
}
