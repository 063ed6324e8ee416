// Stands in for the maker's cloud sync server (not available here), written from the calls of
// 005's proxy (TellaLin.Synchronize.TpCloudSyncService): time entries or projects pushed for a
// recipient's e-mail address are kept in memory under a new access code, which the recipient pulls
// them with until they are marked as processed or the ticket expires. Its data contracts are
// 005's (TpCloudSyncService/DataContracts.cs, compiled in), so both ends share one wire format.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ServiceModel;
using TellaLin.Synchronize.TpCloudSyncService;

namespace TpCloudSync
{
    [ServiceContract(Namespace = CloudSync.Namespace)]
    public interface ITpSyncService
    {
        [OperationContract]
        SyncTicketDto PushTimeEntries(string culture, string email, string userName, string applicationId, List<TimeEntryDto> timeEntries, List<ProjectDto> projects, List<TaskDto> commonTasks, out TpSyncFault fault);

        [OperationContract]
        SyncTicketDto PushProjects(string culture, string email, string userName, string applicationId, List<ProjectDto> projects, List<TaskDto> commonTasks, out TpSyncFault fault);

        [OperationContract]
        TpSyncFault PullTimeEntries(string accessCode, string email, out List<TimeEntryDto> timeEntries, out List<ProjectDto> projects, out List<TaskDto> commonTasks);

        [OperationContract]
        TpSyncFault PullProjects(string accessCode, string email, out List<ProjectDto> projects, out List<TaskDto> commonTasks);

        [OperationContract]
        TpSyncFault MarkAsProcessed(string accessCode);
    }

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class TpCloudSyncService : ITpSyncService
    {
        /// <summary>
        /// The fault code the assistant shows as "no valid access code".
        /// </summary>
        public const int NoValidAccessCode = 1000;

        private static readonly TimeSpan Validity = TimeSpan.FromDays(14);
        private const string CodeLetters = "ABCDEFGHJKLMNPQRSTUVWXYZ23456789";

        private readonly ConcurrentDictionary<string, Ticket> tickets = new ConcurrentDictionary<string, Ticket>();
        private readonly Random random = new Random();

        public SyncTicketDto PushTimeEntries(string culture, string email, string userName, string applicationId, List<TimeEntryDto> timeEntries, List<ProjectDto> projects, List<TaskDto> commonTasks, out TpSyncFault fault)
        {
            return Push(new Ticket { Email = email, TimeEntries = timeEntries ?? new List<TimeEntryDto>(), Projects = projects, CommonTasks = commonTasks }, out fault);
        }

        public SyncTicketDto PushProjects(string culture, string email, string userName, string applicationId, List<ProjectDto> projects, List<TaskDto> commonTasks, out TpSyncFault fault)
        {
            return Push(new Ticket { Email = email, Projects = projects, CommonTasks = commonTasks }, out fault);
        }

        /// <summary>
        /// Time entries are only in a ticket they were pushed with.
        /// </summary>
        public TpSyncFault PullTimeEntries(string accessCode, string email, out List<TimeEntryDto> timeEntries, out List<ProjectDto> projects, out List<TaskDto> commonTasks)
        {
            var ticket = Find(accessCode, email);
            timeEntries = ticket?.TimeEntries;
            projects = ticket?.Projects;
            commonTasks = ticket?.CommonTasks;
            return timeEntries == null ? InvalidCode() : null;
        }

        public TpSyncFault PullProjects(string accessCode, string email, out List<ProjectDto> projects, out List<TaskDto> commonTasks)
        {
            var ticket = Find(accessCode, email);
            projects = ticket?.Projects;
            commonTasks = ticket?.CommonTasks;
            return ticket == null ? InvalidCode() : null;
        }

        public TpSyncFault MarkAsProcessed(string accessCode)
        {
            return tickets.TryRemove((accessCode ?? string.Empty).ToUpperInvariant(), out _) ? null : InvalidCode();
        }

        private SyncTicketDto Push(Ticket ticket, out TpSyncFault fault)
        {
            fault = null;
            ticket.Projects = ticket.Projects ?? new List<ProjectDto>();
            ticket.CommonTasks = ticket.CommonTasks ?? new List<TaskDto>();
            ticket.ExpirationDate = DateTime.Now.Add(Validity);
            string accessCode;
            do
            {
                accessCode = NewAccessCode();
            }
            while (!tickets.TryAdd(accessCode, ticket));
            return new SyncTicketDto { AccessCode = accessCode, ExpirationDate = ticket.ExpirationDate };
        }

        /// <summary>
        /// A ticket is found by its code for the address it was pushed for, ignoring case, until it
        /// expires.
        /// </summary>
        private Ticket Find(string accessCode, string email)
        {
            Ticket ticket;
            if (accessCode == null || !tickets.TryGetValue(accessCode.ToUpperInvariant(), out ticket))
            {
                return null;
            }
            return string.Equals(ticket.Email, email, StringComparison.OrdinalIgnoreCase) && ticket.ExpirationDate > DateTime.Now ? ticket : null;
        }

        private string NewAccessCode()
        {
            var letters = new char[6];
            lock (random)
            {
                for (var i = 0; i < letters.Length; i++)
                {
                    letters[i] = CodeLetters[random.Next(CodeLetters.Length)];
                }
            }
            return new string(letters);
        }

        private static TpSyncFault InvalidCode()
        {
            return new TpSyncFault { ErrorCode = NoValidAccessCode, Reason = "No valid access code" };
        }

        private class Ticket
        {
            public string Email;
            public DateTime ExpirationDate;
            public List<TimeEntryDto> TimeEntries;
            public List<ProjectDto> Projects;
            public List<TaskDto> CommonTasks;
        }
    }
}
