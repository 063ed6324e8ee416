/*
 * Defines the data contracts exchanged with the cloud sync service: projects with their own task
 * lists, tasks, time entries and their usage type, the ticket a push returns, and the fault record
 * the calls return. All of them share one XML namespace, so their serialized names must match on
 * both ends. Projects, tasks and time entries implement IExtensibleDataObject: members they don't
 * declare are kept in ExtensionData, so an entity that is read and sent back keeps those fields.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TellaLin.Synchronize.TpCloudSyncService
{
    /// <summary>
    /// The cloud sync service's data contracts, shared by 005's proxy and stubs/TpCloudSync.
    /// </summary>
    internal static class CloudSync
    {
        /// <summary>
        /// The service contract in Reference.cs uses the same namespace. Changing it changes the
        /// qualified names of every contract and operation, so both ends must use the same value.
        /// </summary>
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
        /// <summary>
        /// These are the project's own tasks; the service calls pass tasks under commonTasks as
        /// separate lists.
        /// </summary>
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
        /// <summary>
        /// This is the TimeEntryType below, not the TellaLin.Enums.TimeEntries enum: it has six
        /// members against that enum's nine, under different names.
        /// </summary>
        [DataMember] public TimeEntryType Usage { get; set; }
        public ExtensionDataObject ExtensionData { get; set; }
    }

    [DataContract(Namespace = CloudSync.Namespace)]
    public enum TimeEntryType
    {
        /// <summary>
        /// Because the enum is a data contract, it serializes by member name, and only members
        /// marked EnumMember can go over the wire; any other numeric value makes serialization
        /// fail.
        /// </summary>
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
