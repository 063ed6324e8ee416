/*
 * Event message that carries the project, task and customer Guids plus a description for starting
 * a recording. Note that the constructor takes project, task, customer, then description.
 */
using System;

namespace TellaLin.Watcher.Events
{
    public class StartRecordingEvent
    {
        #region Construct
        public StartRecordingEvent(Guid projectId, Guid taskId, Guid customerId, string description)
        {
            ProjectId   = projectId;
            TaskId      = taskId;
            Description = description;
            CustomerId  = customerId;
        }
        #endregion

        #region Public Properties
        public Guid CustomerId { get; private set; }
        public Guid ProjectId { get; private set; }
        public Guid TaskId { get; private set; }
        public string Description { get; private set; }
        #endregion
    }
}
