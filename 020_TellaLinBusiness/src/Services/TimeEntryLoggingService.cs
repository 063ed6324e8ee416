using System;
using System.Collections.Generic;
using System.Linq;
using PrilaVia.Utils;
using TellaLin.Business.Services.Entities;
using TellaLin.Common.DataAccess;
using TellaLin.Dao;
using TellaLin.Dao.Settings;
using TellaLin.Dao.TimeEntries;
using TellaLin.Enums.Settings;
using TellaLin.Enums.TimeEntries;
using TellaLin.Interfaces.Core;
using TellaLin.Interfaces.TimeEntryLoggingService;
using TellaLin.Interfaces.TimeEntryService;

namespace TellaLin.Business.Services
{
    /// <summary>
    /// The live recording: one running entry per user, stored as a time entry when it is committed or
    /// ended. The user's recording mode decides the rules: in <see cref="RecordingMode.Complex"/> the
    /// breaks are added up in the running entry; where breaks are recorded as separate entries
    /// (Simple, Orwell) a break stores the work up to it and the work after it is a new entry; Orwell
    /// also prevents a manual end. A recording longer than one day can only be cancelled.
    /// </summary>
    public class TimeEntryLoggingService : CoreServiceBase, ITimeEntryLoggingService
    {
        private readonly TimeEntryService timeEntryService = new TimeEntryService();

        public TimeEntryLoggingState GetUserLoggingState(ITellaLinConnection connection, Guid userId)
        {
            throw new NotImplementedException();
        }

        public IActiveTimeEntry LoadActiveTimeEntry(ITellaLinConnection connection, Guid userId)
        {
            using (var mapper = CreateMapper(connection))
            {
                var entity = mapper.Query<ActiveTimeEntry>().FirstOrDefault(e => e.UserId == userId);
                return entity == null ? null : TimeEntryService.ToTimeEntry(mapper, entity, new ActiveTimeEntryStub());
            }
        }

        public IActiveTimeEntry SaveActiveTimeEntry(ITellaLinConnection connection, IActiveTimeEntry timeEntry)
        {
            using (var ta = new Transaction(this, connection))
            {
                var entity = CopyColumns(timeEntry, new ActiveTimeEntry());
                entity.IsNew = ta.Mapper.FlatLoad(typeof(ActiveTimeEntry), timeEntry.Id) == null;
                entity.LogoffTime = DateTime.MinValue;
                ta.Mapper.FlatSave(entity);
                ta.Commit();
            }

            return LoadActiveTimeEntry(connection, timeEntry.UserId);
        }

        /// <summary>
        /// Starts a recording for the project. Running work is ended now and a new recording starts;
        /// a break ends, and the work goes on in the running entry unless breaks are separate entries
        /// or another project or task is started, which ends the running entry at the break. The start
        /// is now unless a start time is given.
        /// </summary>
        public void StartWorkTimeLogging(ITellaLinConnection connection, Guid userId, Guid projectId, Guid taskId, Guid customerId, string description, DateTime? startTime = null)
        {
            if (projectId == Guid.Empty)
            {
                throw new ProjectIsRequiredException();
            }

            var now = startTime ?? TimeHelper.Now();
            var active = LoadActiveTimeEntry(connection, userId);
            var state = active.GetTimeEntryLoggingState();
            var separateBreaks = GetRecordingMode(connection, userId).RecordBreakTimeAsSeparateEntries();
            if (state == TimeEntryLoggingState.WorkTimeLogging)
            {
                StoreRecording(connection, active, now);
                Delete(connection, active);
                active = null;
            }
            else if (state == TimeEntryLoggingState.BreakTimeLogging && !separateBreaks && (active.ProjectId != projectId || active.TaskId != taskId))
            {
                StoreRecording(connection, active, active.BreakStartTime);
                Delete(connection, active);
                active = null;
            }

            if (active == null)
            {
                active = new ActiveTimeEntryStub { UserId = userId, LogonTime = now };
            }
            else
            {
                if (separateBreaks)
                {
                    active.LogonTime = now;
                }
                else
                {
                    active.BreakTime100 += (now - active.BreakStartTime).TotalHours;
                }

                active.BreakEndTime = now;
            }

            using (var mapper = CreateMapper(connection))
            {
                var task = mapper.FlatLoad(typeof(ProjectTask), taskId) as ProjectTask;
                active.Usage = task == null ? TimeEntryType.Worktime : task.Usage;
            }

            active.ProjectId = projectId;
            active.TaskId = taskId;
            active.CustomerId = customerId;
            active.Description = description ?? string.Empty;
            SaveActiveTimeEntry(connection, active);
        }

        /// <summary>
        /// Starts a break of the running work; a running break goes on.
        /// </summary>
        public void StartBreakTimeLogging(ITellaLinConnection connection, Guid userId)
        {
            var active = LoadRecording(connection, userId, "StartBreakTimeLogging");
            if (active.GetTimeEntryLoggingState() == TimeEntryLoggingState.BreakTimeLogging)
            {
                return;
            }

            var now = TimeHelper.Now();
            if (now - active.LogonTime > TimeEntryService.MaximumDuration)
            {
                throw new RecordingTooLongException();
            }

            if (GetRecordingMode(connection, userId).RecordBreakTimeAsSeparateEntries())
            {
                StoreRecording(connection, active, now);
                active.LogonTime = now;
                active.BreakTime100 = 0d;
            }

            active.BreakStartTime = now;
            SaveActiveTimeEntry(connection, active);
        }

        /// <summary>
        /// Stores the work recorded until now and goes on recording from now.
        /// </summary>
        public void CommitLogging(ITellaLinConnection connection, Guid userId)
        {
            var active = LoadRecording(connection, userId, "CommitLogging");
            if (active.GetTimeEntryLoggingState() == TimeEntryLoggingState.BreakTimeLogging)
            {
                throw new MethodNotAvailableException("CommitLogging", typeof(TimeEntryLoggingState).Name, TimeEntryLoggingState.BreakTimeLogging);
            }

            var now = TimeHelper.Now();
            StoreRecording(connection, active, now);
            active.LogonTime = now;
            active.BreakTime100 = 0d;
            active.BreakStartTime = active.BreakEndTime = DateTime.MinValue;
            SaveActiveTimeEntry(connection, active);
        }

        /// <summary>
        /// Ends the recording: the work until now (in a break: until the break) becomes a time entry,
        /// whose work time is returned; a break between separate entries leaves nothing to store. The
        /// end is now unless an end time is given.
        /// </summary>
        public void EndLogging(ITellaLinConnection connection, Guid userId, out TimeSpan? committedWorkTime, DateTime? endTime = null)
        {
            var active = LoadRecording(connection, userId, "EndLogging");
            var mode = GetRecordingMode(connection, userId);
            if (mode.PreventManualStopRecording())
            {
                throw new MethodNotAvailableException("EndLogging", typeof(RecordingMode).Name, mode);
            }

            committedWorkTime = null;
            var inBreak = active.GetTimeEntryLoggingState() == TimeEntryLoggingState.BreakTimeLogging;
            if (!inBreak || !mode.RecordBreakTimeAsSeparateEntries())
            {
                committedWorkTime = StoreRecording(connection, active, inBreak ? active.BreakStartTime : endTime ?? TimeHelper.Now());
            }

            Delete(connection, active);
        }

        /// <summary>
        /// Drops the running recording without storing it.
        /// </summary>
        public void CancelLogging(ITellaLinConnection connection, Guid userId)
        {
            var active = LoadActiveTimeEntry(connection, userId);
            if (active != null)
            {
                Delete(connection, active);
            }
        }

        private IActiveTimeEntry LoadRecording(ITellaLinConnection connection, Guid userId, string method)
        {
            var active = LoadActiveTimeEntry(connection, userId);
            if (active == null)
            {
                throw new MethodNotAvailableException(method, typeof(TimeEntryLoggingState).Name, TimeEntryLoggingState.NoActiveEntry);
            }

            return active;
        }

        /// <summary>
        /// The user's recording settings decide the mode; without settings it is Complex.
        /// </summary>
        private RecordingMode GetRecordingMode(ITellaLinConnection connection, Guid userId)
        {
            using (var mapper = CreateMapper(connection))
            {
                var settings = mapper.Query<WatcherSettings>().FirstOrDefault(s => s.UserId == userId);
                return settings == null ? RecordingMode.Complex : CopyColumns(settings, new TpWatcherSettingsStub()).EvaluateRecordingMode();
            }
        }

        /// <summary>
        /// Stores the recording up to end as a time entry and returns its work time.
        /// </summary>
        private TimeSpan StoreRecording(ITellaLinConnection connection, IActiveTimeEntry active, DateTime end)
        {
            if (end - active.LogonTime > TimeEntryService.MaximumDuration)
            {
                throw new RecordingTooLongException();
            }

            var entry = active.Clone<TimeEntryStub, ITimeEntryEssentials>();
            entry.LogoffTime = end;
            entry.IsImportant = active.IsImportant;
            entry.IsOnSite = active.IsOnSite;
            timeEntryService.Store(connection, active.UserId, new List<ITimeEntry> { entry }, true);
            return entry.WorkTime100.ToTimeSpan();
        }

        private void Delete(ITellaLinConnection connection, IActiveTimeEntry active)
        {
            using (var ta = new Transaction(this, connection))
            {
                ta.Mapper.Delete(typeof(ActiveTimeEntry), active.Id);
                ta.Commit();
            }
        }

        public void LockSesssion(ITellaLinConnection connection, Guid userId, DateTime? lockTime = null)
        {
            throw new NotImplementedException();
        }

        public IActiveTimeEntry UnlockSession(ITellaLinConnection connection, Guid userId, DateTime? unlockTime = null)
        {
            throw new NotImplementedException();
        }

        public List<IActiveTimeEntry> SearchActiveTimeEntries(ITellaLinConnection connection, IActiveTimeEntryFilter filterCriteria)
        {
            throw new NotImplementedException();
        }
    }
}
