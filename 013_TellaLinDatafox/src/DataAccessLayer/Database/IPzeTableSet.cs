using System;
using TellaLin.Dao.Core;

namespace TellaLin.Datafox.DataAccessLayer.Database {
    /// <summary>
    /// Defines the interface for the TempPzeTableSet
    /// </summary>
    public interface IPzeTableSet : IEntity {
        /// <summary>
        /// Gets or sets the usage <see cref="TimeEntryUsage"/>
        /// </summary>
        /// <value>The usage.</value>
        TimeEntryUsage Usage { get; set; }

        /// <summary>
        /// Gets or sets the transponder id.
        /// </summary>
        /// <value>The transponder id.</value>
        string TransponderId { get; set; }

        /// <summary>
        /// Gets or sets the logged time.
        /// </summary>
        /// <value>The logged time.</value>
        DateTime LoggedTime { get; set; }

        /// <summary>
        /// Gets or sets the user id.
        /// </summary>
        /// <value>The user id.</value>
        Guid UserId { get; set; }

        /// <summary>
        /// Gets or sets the name of the save as.
        /// </summary>
        /// <value>The name of the save as.</value>
        string SaveAsName { get; set; }

        /// <summary>
        /// Gets or sets the project id.
        /// </summary>
        /// <value>The project id.</value>
        Guid ProjectId { get; set; }

        /// <summary>
        /// Gets or sets the task id.
        /// </summary>
        /// <value>The task id.</value>
        Guid TaskId { get; set; }

        /// <summary>
        /// Gets or sets the name of the project.
        /// </summary>
        /// <value>The name of the project.</value>
        string ProjectName { get; set; }

        /// <summary>
        /// Gets or sets the name of the task.
        /// </summary>
        /// <value>The name of the task.</value>
        string TaskName { get; set; }

        /// <summary>
        /// Gets or sets the state.
        /// </summary>
        /// <value>The state.</value>
        int State { get; set; }

        /// <summary>
        /// Gets or sets the entrance reader.
        /// </summary>
        /// <value>The entrance reader.</value>
        string EntranceReader { get; set; }

        /// <summary>
        /// Gets or sets the serial nr.
        /// </summary>
        /// <value>The serial nr.</value>
        string SerialNr { get; set; }
    }
}
