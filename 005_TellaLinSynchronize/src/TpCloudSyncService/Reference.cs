using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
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
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginPushTimeEntries(string culture, string email, string userName, string applicationId, List<TimeEntryDto> timeEntries, List<ProjectDto> projects, List<TaskDto> commonTasks, AsyncCallback callback, object asyncState);

        SyncTicketDto EndPushTimeEntries(out TpSyncFault fault, IAsyncResult result);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginPushProjects(string culture, string email, string userName, string applicationId, List<ProjectDto> projects, List<TaskDto> commonTasks, AsyncCallback callback, object asyncState);

        SyncTicketDto EndPushProjects(out TpSyncFault fault, IAsyncResult result);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginPullTimeEntries(string accessCode, string email, AsyncCallback callback, object asyncState);

        TpSyncFault EndPullTimeEntries(out List<TimeEntryDto> timeEntries, out List<ProjectDto> projects, out List<TaskDto> commonTasks, IAsyncResult result);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginPullProjects(string accessCode, string email, AsyncCallback callback, object asyncState);

        TpSyncFault EndPullProjects(out List<ProjectDto> projects, out List<TaskDto> commonTasks, IAsyncResult result);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginMarkAsProcessed(string accessCode, AsyncCallback callback, object asyncState);

        TpSyncFault EndMarkAsProcessed(IAsyncResult result);
    }

    public class TpSyncServiceClient : ClientBase<ITpSyncService>, ITpSyncService
    {
        public TpSyncServiceClient()
        {
        }

        public TpSyncServiceClient(string endpointConfigurationName, string remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        {
        }

        public IAsyncResult BeginPushTimeEntries(string culture, string email, string userName, string applicationId, List<TimeEntryDto> timeEntries, List<ProjectDto> projects, List<TaskDto> commonTasks, AsyncCallback callback, object asyncState)
        {
            return Channel.BeginPushTimeEntries(culture, email, userName, applicationId, timeEntries, projects, commonTasks, callback, asyncState);
        }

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

    internal static class CloudSync
    {
        public const string Namespace = "urn:TellaLin.CloudSync";
    }

    [DataContract(Namespace = CloudSync.Namespace)]
    public class ProjectDto : IExtensibleDataObject
    {
        [DataMember] public int BackgroundColor { get; set; }
        [DataMember] public string Currency { get; set; }
        [DataMember] public DateTime EndDate { get; set; }
        [DataMember] public Guid Id { get; set; }
        [DataMember] public bool IsPaid { get; set; }
        [DataMember] public bool IsProjectDeleted { get; set; }
        [DataMember] public bool IsProjectTimeLimited { get; set; }
        [DataMember] public double MaxWorkingTime { get; set; }
        [DataMember] public double PricePerHour { get; set; }
        [DataMember] public string ProjectDescription { get; set; }
        [DataMember] public string ProjectName { get; set; }
        [DataMember] public DateTime StartDate { get; set; }
        [DataMember] public List<TaskDto> TaskList { get; set; }
        [DataMember] public int TextColor { get; set; }
        [DataMember] public double Vat { get; set; }
        [DataMember] public bool WorkingTimeRestriction { get; set; }
        public ExtensionDataObject ExtensionData { get; set; }
    }

    [DataContract(Namespace = CloudSync.Namespace)]
    public class TaskDto : IExtensibleDataObject
    {
        [DataMember] public Guid Id { get; set; }
        [DataMember] public string TaskName { get; set; }
        [DataMember] public bool IsDeleted { get; set; }
        public ExtensionDataObject ExtensionData { get; set; }
    }

    [DataContract(Namespace = CloudSync.Namespace)]
    public class TimeEntryDto : IExtensibleDataObject
    {
        [DataMember] public double BreakTime { get; set; }
        [DataMember] public string Description { get; set; }
        [DataMember] public bool HasBeenPaid { get; set; }
        [DataMember] public Guid Id { get; set; }
        [DataMember] public DateTime LogoffTime { get; set; }
        [DataMember] public string LogonName { get; set; }
        [DataMember] public DateTime LogonTime { get; set; }
        [DataMember] public Guid ProjectId { get; set; }
        [DataMember] public Guid TaskId { get; set; }
        [DataMember] public TimeEntryType Usage { get; set; }
        public ExtensionDataObject ExtensionData { get; set; }
    }

    [DataContract(Namespace = CloudSync.Namespace)]
    public enum TimeEntryType
    {
        [EnumMember] WorkTime,
        [EnumMember] DrivingTime,
        [EnumMember] Leave,
        [EnumMember] Sickness,
        [EnumMember] TakeOvertime,
        [EnumMember] BankHoliday
    }

    [DataContract(Namespace = CloudSync.Namespace)]
    public class SyncTicketDto
    {
        [DataMember] public string AccessCode { get; set; }
        [DataMember] public DateTime ExpirationDate { get; set; }
    }

    [DataContract(Namespace = CloudSync.Namespace)]
    public class TpSyncFault
    {
        [DataMember] public int ErrorCode { get; set; }
        [DataMember] public string Reason { get; set; }
    }
}
