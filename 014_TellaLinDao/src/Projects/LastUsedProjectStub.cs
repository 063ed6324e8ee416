/*
 * Holds one last-used project and task entry as plain settable properties. These are the project
 * and task ids and names, two descriptions, the customer id and the LastUsed timestamp.
 */
using System;

using TellaLin.Dao.Projects;

namespace TellaLin.Dao.Projects
{
    [Serializable]
    public class LastUsedProjectStub : ILastUsedProject
    {
        #region [ ILastUsedProject Members ]

        public Guid ProjectId { get; set; }

        public string ProjectName { get; set; }

        public Guid TaskId { get; set; }

        public string TaskNameId { get; set; }

        public string TaskDescription { get; set; }

        public string Description { get; set; }

        public DateTime LastUsed { get; set; }

        public Guid CustomerId { get; set; }

        #endregion [ ILastUsedProject Members ]
    }
}
