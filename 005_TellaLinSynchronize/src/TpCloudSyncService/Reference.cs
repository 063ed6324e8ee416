/*
 * Declares the cloud sync service contract in the asynchronous Begin/End pattern, plus a client
 * that forwards each call to its channel. A sender pushes time entries or projects, with the
 * common tasks, for an e-mail address and gets back a ticket holding an access code. The recipient
 * pulls with that code and address, then marks the code as processed. Every Begin call must be
 * matched by the End call of the same operation, passing the IAsyncResult that Begin returned; End
 * yields the fault, if any, next to the data.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace TellaLin.Synchronize.TpCloudSyncService
{
    /// <summary>
    /// The cloud sync service: data pushed for a recipient's e-mail address is kept under an
    /// access code, which the recipient pulls it with and marks as processed once applied.
    /// </summary>
    [ServiceContract(Namespace = CloudSync.Namespace, ConfigurationName = "TpCloudSyncService.ITpSyncService")]
    public interface ITpSyncService
    {
        /// <summary>
        /// With AsyncPattern, WCF treats each Begin/End pair as one operation whose name drops the
        /// Begin prefix, so the wire operation here is PushTimeEntries.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginPushTimeEntries(string culture, string email, string userName, string applicationId, List<TimeEntryDto> timeEntries, List<ProjectDto> projects, List<TaskDto> commonTasks, AsyncCallback callback, object asyncState);

        /// <summary>
        /// End methods carry no OperationContract; WCF pairs each one with its Begin method by
        /// name. The return value and the out parameters together make up the reply.
        /// </summary>
        SyncTicketDto EndPushTimeEntries(out TpSyncFault fault, IAsyncResult result);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginPushProjects(string culture, string email, string userName, string applicationId, List<ProjectDto> projects, List<TaskDto> commonTasks, AsyncCallback callback, object asyncState);

        SyncTicketDto EndPushProjects(out TpSyncFault fault, IAsyncResult result);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginPullTimeEntries(string accessCode, string email, AsyncCallback callback, object asyncState);

        /// <summary>
        /// Pull reverses push: the fault is the return value and the data come back as out
        /// parameters.
        /// </summary>
        TpSyncFault EndPullTimeEntries(out List<TimeEntryDto> timeEntries, out List<ProjectDto> projects, out List<TaskDto> commonTasks, IAsyncResult result);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginPullProjects(string accessCode, string email, AsyncCallback callback, object asyncState);

        TpSyncFault EndPullProjects(out List<ProjectDto> projects, out List<TaskDto> commonTasks, IAsyncResult result);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginMarkAsProcessed(string accessCode, AsyncCallback callback, object asyncState);

        TpSyncFault EndMarkAsProcessed(IAsyncResult result);
    }

    /// <summary>
    /// The proxy: each method passes its arguments unchanged to Channel, which ClientBase opens on
    /// first use.
    /// </summary>
    public class TpSyncServiceClient : ClientBase<ITpSyncService>, ITpSyncService
    {
        /// <summary>
        /// Reads the endpoint for the contract's ConfigurationName from the application
        /// configuration; it throws if none is configured, or more than one.
        /// </summary>
        public TpSyncServiceClient()
        {
        }

        /// <summary>
        /// Uses the named endpoint configuration but replaces its address with remoteAddress.
        /// </summary>
        public TpSyncServiceClient(string endpointConfigurationName, string remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        {
        }

        public IAsyncResult BeginPushTimeEntries(string culture, string email, string userName, string applicationId, List<TimeEntryDto> timeEntries, List<ProjectDto> projects, List<TaskDto> commonTasks, AsyncCallback callback, object asyncState)
        {
            return Channel.BeginPushTimeEntries(culture, email, userName, applicationId, timeEntries, projects, commonTasks, callback, asyncState);
        }

        /// <summary>
        /// Call this once with the IAsyncResult that BeginPushTimeEntries returned; communication
        /// errors from the call are thrown here.
        /// </summary>
        public SyncTicketDto EndPushTimeEntries(out TpSyncFault fault, IAsyncResult result)
        {
            return Channel.EndPushTimeEntries(out fault, result);
        }

        public IAsyncResult BeginPushProjects(string culture, string email, string userName, string applicationId, List<ProjectDto> projects, List<TaskDto> commonTasks, AsyncCallback callback, object asyncState)
        {
            return Channel.BeginPushProjects(culture, email, userName, applicationId, projects, commonTasks, callback, asyncState);
        }

        public SyncTicketDto EndPushProjects(out TpSyncFault fault, IAsyncResult result)
        {
            return Channel.EndPushProjects(out fault, result);
        }

        public IAsyncResult BeginPullTimeEntries(string accessCode, string email, AsyncCallback callback, object asyncState)
        {
            return Channel.BeginPullTimeEntries(accessCode, email, callback, asyncState);
        }

        public TpSyncFault EndPullTimeEntries(out List<TimeEntryDto> timeEntries, out List<ProjectDto> projects, out List<TaskDto> commonTasks, IAsyncResult result)
        {
            return Channel.EndPullTimeEntries(out timeEntries, out projects, out commonTasks, result);
        }

        public IAsyncResult BeginPullProjects(string accessCode, string email, AsyncCallback callback, object asyncState)
        {
            return Channel.BeginPullProjects(accessCode, email, callback, asyncState);
        }

        public TpSyncFault EndPullProjects(out List<ProjectDto> projects, out List<TaskDto> commonTasks, IAsyncResult result)
        {
            return Channel.EndPullProjects(out projects, out commonTasks, result);
        }

        public IAsyncResult BeginMarkAsProcessed(string accessCode, AsyncCallback callback, object asyncState)
        {
            return Channel.BeginMarkAsProcessed(accessCode, callback, asyncState);
        }

        public TpSyncFault EndMarkAsProcessed(IAsyncResult result)
        {
            return Channel.EndMarkAsProcessed(result);
        }
    }
}
