/*
 * Turns incoming PZE table sets into entrance records or work-time bookings. Each record is given
 * its user ID from the transponder lookup and, for work time, a project and task. The enriched
 * record is archived, the start or end booking is applied through remote time-entry services, and
 * the archived record is then marked processed with a result and message. Start and end both look
 * up the user's active time entry first. If that entry began more than the configured maximum
 * duration before the new logged time, it counts as forgotten and is closed at its workday's
 * estimated end. Short-business-trip entries are instead closed and then extended by a time entry
 * series. Each remote call is resolved from the IoC kernel and wrapped so that failures come back
 * as an out TpFault, and each caller returns at the first fault it sees.
 */
using PrilaVia.Utils;
using PrilaVia.Utils.Logging;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Core.Wcf.Client;
using TellaLin.Datafox.BusinessLayer.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using Ninject;
using TellaLin.Datafox.DataAccessLayer;
using TellaLin.Datafox.DataAccessLayer.Database;
using TellaLin.Datafox.DataAccessLayer.Device;
using TellaLin.Datafox.BusinessLayer.Entities;
using TellaLin.Datafox.BusinessLayer.Resources;
using TellaLin.Datafox.Enums;
using TellaLin.Core.Services.WorkModelService.Dto;
using TellaLin.Core.Wcf.Client.TimeEntryLoggingService;
using TellaLin.Core.Services.TimeEntryService.Dto;
using TellaLin.Core.Services.TimeEntryLoggingService.Dto;
using PrilaVia.Utils.IoC;
using TellaLin.Core.Services.ProjectService.Dto;
using TellaLin.Dao;

namespace TellaLin.Datafox.BusinessLayer.ServiceImplementation
{
    /// <summary>
    /// Holds only dependencies set in the constructor and no per-request state, so one instance can
    /// handle records one after another; each public evaluation follows the order resolve, archive,
    /// process, mark processed.
    /// </summary>
    public class TimeTrackingService : ITimeTrackingService
    {
        /// <summary>
        /// Archive of raw records: each evaluation archives the enriched record before the remote
        /// bookings and marks that archived entry processed afterwards.
        /// </summary>
        private readonly IPzeTableSetArchiveStorage archiveStorage;
        private readonly IDatafoxConfigurationService datafoxConfiguration;
        private readonly ITechLogService logService;
        private readonly ITransponderService transponderService;
        /// <summary>
        /// Limit for a single running entry. With LogonTime 08:00 and a limit of 12 hours, a record
        /// logged at 21:00 finds 08:00 + 12h = 20:00 earlier than itself, so the active entry is
        /// treated as forgotten.
        /// </summary>
        private readonly TimeSpan maxDurationOfSingleEntry;
        /// <summary>
        /// A factory rather than a resolved instance; it is invoked on every access of
        /// ProjectService.
        /// </summary>
        protected readonly Func<ProjectServiceDelegate> projectService;

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public TimeTrackingService(AppSettings appSettings, ITechLogService logServiceParam, IDatafoxConfigurationService datafoxConfigurationService, 
            Func<ProjectServiceDelegate> projectServiceDelegate, 
            IPzeTableSetArchiveStorage pzeArchiveStorage, ITransponderService pzeTransponderService)
        {
            // Only appSettings is dereferenced here, so passing it as null fails with a
            // NullReferenceException at construction, while the other dependencies only fail when
            // first used.
            this.datafoxConfiguration = datafoxConfigurationService;
            this.logService = logServiceParam;
            this.maxDurationOfSingleEntry = appSettings.MaxDurationOfSingleEntry;
            // Without a supplied factory, each access resolves a new ProjectServiceDelegate from
            // the IoC kernel instead of caching one.
            this.projectService = projectServiceDelegate ?? (() => IoC.Kernel.Get<ProjectServiceDelegate>());
            this.archiveStorage = pzeArchiveStorage;
            this.transponderService = pzeTransponderService;
        }

        protected ProjectServiceDelegate ProjectService
        {
            // Calls the factory each time, so every project lookup works with whatever the factory
            // returns at that moment.
            get { return this.projectService(); }
        }

        /// <summary>
        /// Changes the given record in place and returns the same instance, so callers can chain it
        /// with EvaluateProjectAndTask; it throws before any lookup when the transponder ID is
        /// missing.
        /// </summary>
        public IPzeTableSet EvaluateUserId(ITellaLinConnection connection, IPzeTableSet rawDataset)
        {
            if (rawDataset == null)
            {
                throw new ArgumentNullException("rawDataset");
            }
            if (string.IsNullOrEmpty(rawDataset.TransponderId))
            {
                throw new ArgumentException("The transponder Id is empty", "rawDataset");
            }
            // The search stub carries only the transponder ID, so the match depends on that value
            // alone.
            TransponderSearchStub transponderStub = new TransponderSearchStub();
            transponderStub.TransponderId = rawDataset.TransponderId;
            // Only the first returned transponder is used; any further matches are ignored.
            ITransponder transponder = transponderService.SearchForTransponder(connection, transponderStub).FirstOrDefault();
            // When no transponder is found the record keeps the UserId it arrived with, and later
            // steps book time for that value.
            if(transponder != null)
            {
                rawDataset.UserId = transponder.UserId;
            }
            return rawDataset;
        }

        /// <summary>
        /// Processes a PSS table set that was send by a entrance logger.
        /// </summary>
        /// <param name="dataSet">Raw dataset to store a entrance logging events.</param>
        /// <returns>Returns true if the processing was successful otherwise false.</returns>
        /// <remarks>If this method throws a exception, the passed dataSet is not a valid dataset.</remarks>
        /// <exception cref="ArgumentNullException"><paramref name="dataSet"/> is null.</exception>
        /// <exception cref="ArgumentException"><paramref name="dataSet"/> contains not valid values.</exception>
        public bool EvaluateEntranceLogging(ITellaLinConnection connection, IPzeTableSet dataSet)
        {
            if (dataSet == null)
            {
                throw new ArgumentNullException("dataSet");
            }
            // Results that count as a normal access; any other state gets a readable description
            // stored with the archived record.
            LoggingResult[] requiredStatesForRelevantLoggingResults = new[]
                                                                          {
                                                                              LoggingResult.Ok, LoggingResult.TransponderCorrect,
                                                                              LoggingResult.PinEnteredCorrectly,
                                                                              LoggingResult.MasterPinEnteredCorectly,
                                                                              LoggingResult.MasterTransponderCorrect
                                                                          };
            // The user is resolved before archiving so the archived copy holds the user ID; an
            // empty transponder ID throws here, so nothing is archived for such a record.
            dataSet = EvaluateUserId(connection, dataSet);
            // The returned archive handle is what MarkArchivedTableSetAsProcessed later needs to
            // find the same stored record.
            IArchiveTableSet archivedDataset = this.archiveStorage.ArchivePzeTableSet(connection, dataSet);
            string stateDescription = string.Empty;
            // State is cast straight to LoggingResult, so the numeric state codes must match that
            // enum; for the five success states the description stays empty.
            if (!requiredStatesForRelevantLoggingResults.Contains((LoggingResult)dataSet.State))
            {
                stateDescription = EntranceState.EvaluateStateMessage(dataSet.State);
            }
            // The raw state itself is stored as the processing result, and the method reports true
            // whenever it gets this far; problems only surface as exceptions.
            this.archiveStorage.MarkArchivedTableSetAsProcessed(connection, archivedDataset, (LoggingResult)dataSet.State, stateDescription);
            return true;
        }

        /// <summary>
        /// Fills in project and task IDs and names on the given record in place; service failures
        /// never throw here and only leave the names empty.
        /// </summary>
        public IPzeTableSet EvaluateProjectAndTask(ITellaLinConnection connection, IPzeTableSet rawDataset)
        {
            if (rawDataset == null)
            {
                throw new ArgumentNullException("rawDataset");
            }
            // When the dataset is for a end tracking no project and task has to be determinated
            if(rawDataset.Usage == TimeEntryUsage.End)
            {
                // An end booking carries no project, so both IDs and both names are cleared
                // whatever the terminal sent.
                rawDataset.ProjectId = rawDataset.TaskId = Guid.Empty;
                rawDataset.ProjectName = rawDataset.TaskName = string.Empty;
                return rawDataset;
            }
            // When the dataset has no project the default project and task have to be determinated
            if(rawDataset.ProjectId == Guid.Empty)
            {
                // The default IDs come from the settings; a missing default task becomes
                // Guid.Empty, and if the default project is also empty the name lookup below is
                // skipped and any incoming names stay as they are.
                IDatafoxSettings settings = this.datafoxConfiguration.LoadDatafoxSettings(connection);
                rawDataset.ProjectId = settings.DefaultProjectId;
                rawDataset.TaskId = settings.DefaultTaskId ?? Guid.Empty;
            }
            // Determines the project name and task description
            if(rawDataset.ProjectId != Guid.Empty)
            {
                // Locals are filled inside the service callback, so they are declared here to be
                // read after the call returns.
                TpFault fault = null;
                ProjectDto project = null;
                TaskDto task = null;
                TpAuthentication authentication = AuthentificationHelper.CreateAuthentication();
                bool result = false;
                string errorMsg = string.Empty;
                // The project service is invoked with a callback, and SecuredWebCall runs
                // LoadProject inside it; fault and project are captured through the closure.
                this.ProjectService((service) =>
                                    {
                                        result = StaticServiceCallHelper.SecuredWebCall(service, out errorMsg, () =>
                                        {
                                            project = service.LoadProject(out fault, authentication, rawDataset.ProjectId);
                                        });
                                    });
                // The task is looked up only after EvaluateFault reports success, a project came
                // back and the record names a task.
                if(StaticServiceCallHelper.EvaluateFault(fault, result, ref errorMsg) == true)
                {
                    if(project != null && rawDataset.TaskId != Guid.Empty)
                    {
                        // The task must be in the loaded project's TaskList; a task ID from
                        // another project gives null and so an empty TaskName.
                        task = project.TaskList.FirstOrDefault((t) => t.Id == rawDataset.TaskId);
                    }
                }
                // A failed load leaves project null, and both names then become empty strings
                // rather than an error.
                rawDataset.ProjectName = project != null ? project.ProjectName : string.Empty;
                rawDataset.TaskName = task != null ? task.TaskDescription : string.Empty;
            }
            return rawDataset;
        }

        /// <summary>
        /// Starts a time entry logging of a user.
        /// </summary>
        /// <param name="connection"> </param>
        /// <param name="data">The logging data that has to be used for the time entry logging initialization.</param>
        /// <param name="loggingMessage"> </param>
        /// <param name="fault">Returns a fault if occures otherwise null.</param>
        /// <remarks>If a fault is returned the logging was not successful.</remarks>
        /// <exception cref="ArgumentNullException"><paramref name="data"/> is null.</exception>
        /// <exception cref="ArgumentException"><paramref name="data"/> contains not valid values.</exception>
        public void StartTimeTracking(ITellaLinConnection connection, IPzeTableSet data, ref LoggingMessage loggingMessage, out TpFault fault)
        {
            if (data == null)
            {
                throw new ArgumentNullException("data");
            }
            // Only End is rejected, so any usage other than End is accepted as a start.
            if (data.Usage == TimeEntryUsage.End)
            {
                throw new ArgumentException("The usage is wrongly used", "data");
            }
            // The record is logged before rounding, so the log shows the time as the terminal sent
            // it.
            this.logService.LogMethodInvocation(this.GetType(), "StartTimeTracking", data);

            IDatafoxSettings settings = this.datafoxConfiguration.LoadDatafoxSettings(connection);
            // Rounded before any comparison, so the forgotten-entry check and all bookings use the
            // rounded time; the record itself is changed.
            data.LoggedTime = TimeHelper.Round(data.LoggedTime, settings.RoundPrecisionInMinutes);

            TpAuthentication authentication = AuthentificationHelper.CreateAuthentication();
            // Each remote call below acts for the record's user, because the identity is set to
            // that user's ID in raw string form.
            authentication.Identity = GuidHelper.ConvertGuidToRawString(data.UserId);

            //Get active entry
            ActiveTimeEntryDto activeTimeentry = GetActiveTimeEntry(authentication, out fault);
            // A failed lookup returns before any booking, so the user's entries stay untouched.
            if(fault != null)
            {
                return;
            }

            // No active time entry
            if(activeTimeentry == null)
            {
                // Nothing is running, so the new entry starts at the logged time and
                // loggingMessage stays unchanged.
                this.StartWorktimeLogging(authentication, data.LoggedTime, data.ProjectId, data.TaskId, out fault);
                return;
            }

            // If forgotton time entry
            if(activeTimeentry.LogonTime + this.maxDurationOfSingleEntry < data.LoggedTime)
            {
                // A forgotten short business trip is closed and bridged by a series for the days
                // between; the new entry then starts at the logged time.
                if(activeTimeentry.ProjectId == settings.ShortBusinessTripProjectId)
                {
                    // If closing the trip fails, no new entry is started.
                    this.EndShortBusinessTrip(authentication, activeTimeentry, data.LoggedTime, out fault);
                    if(fault != null)
                    {
                        return;
                    }
                    this.StartWorktimeLogging(authentication, data.LoggedTime, data.ProjectId, data.TaskId, out fault);
                    if(fault != null)
                    {
                        return;
                    }
                }
                else
                {
                    // A forgotten ordinary entry is closed at the estimated end of its own
                    // workday, not at the new logged time, and loggingMessage reports the missing
                    // end.
                    this.EndPreviousDayForgottonTimeEntry(authentication, activeTimeentry, ref loggingMessage, out fault);
                    if (fault != null)
                    {
                        return;
                    }
                    // Starts only after the old entry was closed, because ending acts on whatever
                    // entry is currently active.
                    this.StartWorktimeLogging(authentication, data.LoggedTime, data.ProjectId, data.TaskId, out fault);
                    if (fault != null)
                    {
                        return;
                    }
                }
            }
            else
            {
                // When one of the time entries is the short business trip the worktime logging is ended directly
                if(data.ProjectId == settings.ShortBusinessTripProjectId || activeTimeentry.ProjectId == settings.ShortBusinessTripProjectId)
                {
                    // When the new or the active entry belongs to the short-business-trip project,
                    // the active one is ended plainly at the logged time, without changing its
                    // description or loggingMessage.
                    this.EndWorktimeLogging(authentication, data.LoggedTime, out fault);
                    if(fault != null)
                    {
                        return;
                    }
                }
                else
                {
                    // In every other switch the running entry gets the closed-due-to-missing-end
                    // description and message, and is ended at the logged time.
                    this.EndForgottonTimeEntry(authentication, activeTimeentry, data.LoggedTime, ref loggingMessage, out fault);
                    if (fault != null)
                    {
                        return;
                    }
                }
                // The new entry starts at the same instant the previous one was ended, so the two
                // entries follow each other with no gap. If this start fails, the earlier ending
                // has already been saved remotely.
                this.StartWorktimeLogging(authentication, data.LoggedTime, data.ProjectId, data.TaskId, out fault);
                if (fault != null)
                {
                    return;
                }
            }

        }

        /// <summary>
        /// Ends a time entry logging of a user.
        /// </summary>
        /// <param name="connection"> </param>
        /// <param name="data">The logging data that has to be used for the time entry logging ending.</param>
        /// <param name="loggingMessage"> </param>
        /// <param name="fault">Returns a fault if occures otherwise null.</param>
        /// <remarks>If a fault is returned the logging was not successful.</remarks>
        /// <exception cref="ArgumentNullException"><paramref name="data"/> is null.</exception>
        /// <exception cref="ArgumentException"><paramref name="data"/> contains not valid values.</exception>
        public void EndTimeTracking(ITellaLinConnection connection,IPzeTableSet data, ref LoggingMessage loggingMessage, out TpFault fault)
        {
            if (data == null)
            {
                throw new ArgumentNullException("data");
            }
            // Only Start is rejected, so any usage other than Start is handled as an end.
            if (data.Usage == TimeEntryUsage.Start)
            {
                throw new ArgumentException("The usage is wrongly used", "data");
            }
            this.logService.LogMethodInvocation(this.GetType(), "EndTimeTracking", data);

            IDatafoxSettings settings = this.datafoxConfiguration.LoadDatafoxSettings(connection);
            // The end time is rounded with the same precision as starts, so entries begin and end
            // on the same grid.
            data.LoggedTime = TimeHelper.Round(data.LoggedTime, settings.RoundPrecisionInMinutes);

            TpAuthentication authentication = AuthentificationHelper.CreateAuthentication();
            authentication.Identity = GuidHelper.ConvertGuidToRawString(data.UserId);

            //Get active entry
            ActiveTimeEntryDto activeTimeentry = GetActiveTimeEntry(authentication, out fault);
            // A failed lookup leaves the user's entries untouched and passes the fault on.
            if (fault != null)
            {
                return;
            }

            if (activeTimeentry == null)
            {
                // An end with nothing running changes no data; the skip is reported through
                // loggingMessage while fault stays null.
                loggingMessage = new LoggingMessage(LoggingResult.TimeEntrySkipedDueToMissingStart, LoggingText.TimeEntrySkipedDueToMissingStart);
                return;
            }

            // Same forgotten-entry test as in StartTimeTracking; for a forgotten entry the new
            // logged time is used only by the business-trip path.
            if (activeTimeentry.LogonTime + this.maxDurationOfSingleEntry < data.LoggedTime)
            {
                // The trip is closed at its first workday's estimated end, and a series fills the
                // days up to this end record.
                if (activeTimeentry.ProjectId == settings.ShortBusinessTripProjectId)
                {
                    this.EndShortBusinessTrip(authentication, activeTimeentry, data.LoggedTime, out fault);
                    if (fault != null)
                    {
                        return;
                    }
                }
                else
                {
                    // The ordinary forgotten entry is closed at its workday's estimated end, and
                    // this end record's own time is not booked.
                    this.EndPreviousDayForgottonTimeEntry(authentication, activeTimeentry, ref loggingMessage, out fault);
                    if (fault != null)
                    {
                        return;
                    }
                }
            }
            else
            {
                // A normal end closes the running entry at the rounded logged time and leaves
                // loggingMessage unchanged.
                this.EndWorktimeLogging(authentication, data.LoggedTime, out fault);
                if (fault != null)
                {
                    return;
                }
            }
        }

        /// <summary>
        /// Moves the logs to the archive storage.
        /// </summary>
        /// <param name="records">The logs that have to be moved.</param>
        public void ArchiveLogs(ITellaLinConnection connection,List<IPzeTableSet> records)
        {
            // Passes the records straight to the archive storage.
            this.archiveStorage.ArchiveLogs(connection, records);
        }

        /// <summary>
        /// Loads the currently unprocessed archived logs in a fifo queue.
        /// </summary>
        /// <returns>Returns a queue of unprocessed archived logs.</returns>
        public IEnumerable<IPzeTableSet> LoadUnprocessedArchiveLogs(ITellaLinConnection connection)
        {
            // Returns exactly what the archive storage returns; any FIFO ordering comes from the
            // storage.
            return this.archiveStorage.LoadUnprocessedArchiveLogs(connection);
        }

        /// <summary>
        /// Overload for raw query strings: the parser gives a table set plus a received flag.
        /// </summary>
        public bool EvaluateEntranceLogging(ITellaLinConnection connection, System.Collections.Specialized.NameValueCollection queryString)
        {
            bool received;
            IPzeTableSet tableSet = ServiceLocator.PzeQueryParser.ParseTableSetRequest(queryString, out received);
            // Without a parsed table set nothing is archived, and the parser's received flag
            // becomes the answer.
            if (tableSet != null)
            {
                return this.EvaluateEntranceLogging(connection, tableSet);
            }
            return received;
        }

        /// <summary>
        /// Same parsing as the entrance overload; a single request has no follow-up record, so the
        /// one-minute check below always lets it through.
        /// </summary>
        public bool EvaluateWorktimeLogging(ITellaLinConnection connection, System.Collections.Specialized.NameValueCollection queryString)
        {
            bool received;
            IPzeTableSet tableSet = ServiceLocator.PzeQueryParser.ParseTableSetRequest(queryString, out received);
            if (tableSet != null)
            {
                // Null as follow-up means the record is always processed.
                return this.EvaluateWorktimeLogging(connection, tableSet, null);
            }
            return received;
        }

        /// <summary>
        /// Archives one work-time record, books it unless a follow-up record comes less than a
        /// minute later, and marks it processed; it returns false only for a null record.
        /// </summary>
        public bool EvaluateWorktimeLogging(ITellaLinConnection connection, IPzeTableSet dataSet, IPzeTableSet followUpRecord)
        {
            if (dataSet == null)
            {
                return false;
            }
            // The project is resolved before the user; both run outside the try block, so an empty
            // transponder ID throws out of this method before anything is archived.
            dataSet = this.EvaluateProjectAndTask(connection, dataSet);
            dataSet = EvaluateUserId(connection, dataSet);
            // Archiving happens before booking, so a record is stored even when the booking later
            // fails.
            IArchiveTableSet archivedDataset = this.archiveStorage.ArchivePzeTableSet(connection, dataSet);
            TpFault fault = null;
            LoggingMessage loggingMessage = null;

            try
            {
                // A follow-up record less than a minute later, or an earlier one, skips the
                // booking. Example: this record at 08:00:30 and the follow-up at 08:01:10 differ
                // by 40 seconds, so only the follow-up is booked; this record is still marked
                // processed with Ok.
                if (followUpRecord == null || (followUpRecord.LoggedTime - dataSet.LoggedTime >= TimeSpan.FromMinutes(1)))
                {
                    // Start and End tracking receive the object ForceClone returns as a
                    // PzeTableSetStub, and their rounding of LoggedTime is applied to that object.
                    dataSet = ObjectHelper.ForceClone<PzeTableSetStub, IPzeTableSet>(dataSet);
                    // Only Start and End are handled; any other usage books nothing and ends up as
                    // Ok.
                    switch (dataSet.Usage)
                    {
                        case TimeEntryUsage.Start:
                            this.StartTimeTracking(connection, dataSet, ref loggingMessage, out fault);
                            break;
                        case TimeEntryUsage.End:
                            this.EndTimeTracking(connection, dataSet, ref loggingMessage, out fault);
                            break;
                    }
                }
            }
            catch (Exception exception)
            {
                this.logService.LogException(this.GetType(), exception);
                // A fault already returned by the remote calls takes precedence over one built
                // from the exception.
                if (fault == null)
                {
                    fault = new TpFault(exception);
                }
            }
            // Result mapping: a fault gives Unknown with the fault message, else a loggingMessage
            // gives its own result and text, else the result is Ok with no message.
            LoggingResult result = LoggingResult.Ok;
            string message = null;
            if (fault != null)
            {
                // Written to the IoC TechLogService rather than the injected logService.
                IoC.TechLogService.LogError(this.GetType(), fault.Message);
                message = fault.Message;
                result = LoggingResult.Unknown;
            }
            else if (loggingMessage != null)
            {
                message = loggingMessage.Message;
                result = loggingMessage.Result;
            }
            // Every archived record reaches this point and is marked processed even after a fault,
            // so it will not be picked up as unprocessed again; the return value is then always
            // true.
            this.archiveStorage.MarkArchivedTableSetAsProcessed(connection, archivedDataset, result, message);
            return true;
        }

        #region Private Helpers

        /// <summary>
        /// Ends the time tracking of the past day at the estimated end of that work day.
        /// </summary>
        /// <param name="authentication">The user authentification.</param>
        /// <param name="activeTimeentry">The currently active time entry.</param>
        /// <param name="fault">Returns a fault if occures otherwise null.</param>
        internal void EndPreviousDayForgottonTimeEntry(TpAuthentication authentication, ActiveTimeEntryDto activeTimeentry, ref LoggingMessage message, out TpFault fault)
        {
            // Requires a non-null active entry and authentication; both are dereferenced here
            // before any remote call.
            this.logService.LogMethodInvocation(this.GetType(), "EndPreviousDayForgottonTimeEntry", authentication.Identity,activeTimeentry.LogonTime);
            // First and last date are both the entry's logon time, so Item1 is the workday model
            // of the day the entry began.
            Tuple<WorkdayDto,WorkdayDto> workdayModel = this.GetWorkdayModel(authentication, activeTimeentry.LogonTime, activeTimeentry.LogonTime, out fault);
            if (fault != null)
            {
                return;
            }
            WorkdayDto currentWorkday = workdayModel.Item1;

            // EstimatedDuration is added as hours. With BeginOfWork 08:00 and EstimatedDuration
            // 8.5 the entry is closed at 16:30.
            DateTime logoffTime = currentWorkday.BeginOfWork.AddHours(currentWorkday.EstimatedDuration);
            // An entry started after the estimated end would end before it began. With logon at
            // 18:00 and an estimated end of 16:30, logoff becomes 18:01, giving a one-minute
            // entry.
            if(activeTimeentry.LogonTime > logoffTime)
            {
                logoffTime = activeTimeentry.LogonTime.AddMinutes(1);
            }

            // The description must be saved remotely before ending, so the closed entry keeps the
            // marker text.
            activeTimeentry.Description = LoggingText.TimeEntryOfPreviousDayClosedDueToMissingEnd;
            message = new LoggingMessage(LoggingResult.TimeEntryClosedDueToMissingEnd, activeTimeentry.Description);
            // Saving pushes the changed description to the active entry on the service side.
            this.SaveActiveTimeEntry(authentication, activeTimeentry, out fault);
            if (fault != null)
            {
                return;
            }
            // The worktime logging is ended after saving, because ending depends on the active entry and clears it.
            this.EndWorktimeLogging(authentication, logoffTime, out fault);
            if (fault != null)
            {
                return;
            }
        }

        /// <summary>
        /// Ends a forgotton time entry.
        /// </summary>
        /// <param name="authentication">The user authentification.</param>
        /// <param name="activeTimeentry">The currently active time entry.</param>
        /// <param name="fault">Returns a fault if occures otherwise null.</param>
        internal void EndForgottonTimeEntry(TpAuthentication authentication, ActiveTimeEntryDto activeTimeentry, DateTime loggedTime, ref LoggingMessage message, out TpFault fault)
        {
            // Unlike the previous-day variant, the entry is closed at the given logged time, not
            // at an estimated workday end.
            this.logService.LogMethodInvocation(this.GetType(), "EndForgottonTimeEntry", authentication.Identity, activeTimeentry.LogonTime, loggedTime);
            
            // Sets the marker description and the caller's message before saving, so both are in
            // place even if the save fails.
            activeTimeentry.Description = LoggingText.TimeEntryClosedDueToMissingEnd;
            message = new LoggingMessage(LoggingResult.TimeEntryClosedDueToMissingEnd, activeTimeentry.Description);
            // Saved first; if this fails the entry stays active and is not ended.
            this.SaveActiveTimeEntry(authentication, activeTimeentry, out fault);
            if (fault != null)
            {
                return;
            }
            // The worktime logging is ended after saving, because ending depends on the active entry and clears it.
            this.EndWorktimeLogging(authentication, loggedTime, out fault);
            if (fault != null)
            {
                return;
            }
        }

        /// <summary>
        /// Ends the short business trip on the end of a specific workday.
        /// </summary>
        /// <param name="authentication">The user authentification.</param>
        /// <param name="activeTimeentry">The currently active time entry.</param>
        /// <param name="fault">Returns a fault if occures otherwise null.</param>
        internal void EndShortBusinessTrip(TpAuthentication authentication, ActiveTimeEntryDto activeTimeentry, DateTime endOfBusinessTrip, out TpFault fault)
        {
            // The workday models span from the trip's logon to the new record's time, giving both
            // the trip's first day and the last day.
            this.logService.LogMethodInvocation(this.GetType(), "EndShortBusinessTrip", authentication.Identity, activeTimeentry.LogonTime, endOfBusinessTrip);
            Tuple<WorkdayDto, WorkdayDto> workdayModel = this.GetWorkdayModel(authentication, activeTimeentry.LogonTime, endOfBusinessTrip, out fault);
            if (fault != null)
            {
                return;
            }
            // Item1 is the first returned model and Item2 the last; with a one-day range both can
            // be the same day.
            WorkdayDto currentWorkday = workdayModel.Item1;
            WorkdayDto lastWorkday = workdayModel.Item2;

            // Same estimated-end rule as for a forgotten entry: BeginOfWork plus EstimatedDuration
            // hours, or logon plus one minute when the logon lies after that end.
            DateTime logoffTime = currentWorkday.BeginOfWork.AddHours(currentWorkday.EstimatedDuration);
            if (activeTimeentry.LogonTime > logoffTime)
            {
                logoffTime = activeTimeentry.LogonTime;
                logoffTime = logoffTime.AddMinutes(1);
            }
            // Saved without changing the description, so a closed trip carries no missing-end
            // marker and no loggingMessage is set.
            this.SaveActiveTimeEntry(authentication, activeTimeentry, out fault);
            if (fault != null)
            {
                return;
            }
            // The worktime logging is ended after saving, because ending depends on the active entry and clears it.
            this.EndWorktimeLogging(authentication, logoffTime, out fault);
            // If ending fails, no series is created for the remaining days.
            if (fault != null)
            {
                return;
            }

            // The series starts at midnight of the day after the closed trip, in the Morning slot.
            DateTime startOfBusinessTrip = logoffTime.Date.AddDays(1);
            TellaLin.Enums.TimeEntries.TimeOfDay endTimeOfDay;
            // On a working last day the series end depends on the record's time of day; on a day
            // off the series stops at the previous evening.
            if (lastWorkday.HasToWork)
            {
                // The first threshold is BeginOfWork plus half the WorkingTime hours, taken as a
                // time of day.
                DateTime time = lastWorkday.BeginOfWork;
                time = time.AddHours(lastWorkday.WorkingTime / 2);
                TimeSpan lastShiftStart = time.TimeOfDay; 
                
                // The second threshold is the estimated end of the last workday, BeginOfWork plus
                // EstimatedDuration hours.
                time = lastWorkday.BeginOfWork;
                time = time.AddHours(lastWorkday.EstimatedDuration);
                TimeSpan lastShiftEnd = time.TimeOfDay;

                // Only times of day are compared. With BeginOfWork 08:00, WorkingTime 8 and
                // EstimatedDuration 8.5 the thresholds are 12:00 and 16:30, so 10:00 gives the
                // previous evening, 14:00 gives Midday of the same day, and 17:00 gives Evening of
                // the same day.
                if (endOfBusinessTrip.TimeOfDay < lastShiftStart)
                {
                    endOfBusinessTrip = endOfBusinessTrip.AddDays(-1);
                    endTimeOfDay = TellaLin.Enums.TimeEntries.TimeOfDay.Evening;
                }
                else if(endOfBusinessTrip.TimeOfDay < lastShiftEnd)
                {
                    endTimeOfDay = TellaLin.Enums.TimeEntries.TimeOfDay.Midday;
                }
                else
                {
                    endTimeOfDay = TellaLin.Enums.TimeEntries.TimeOfDay.Evening;
                }
            }
            else
            {
                // No work on the last day, so the series ends on the evening of the day before.
                endOfBusinessTrip = endOfBusinessTrip.AddDays(-1);
                endTimeOfDay = TellaLin.Enums.TimeEntries.TimeOfDay.Evening;
            }
            // Logs the planned series whether or not it is created below.
            logService.LogInformation(GetType(), "CreateShortBusinessTrip", startOfBusinessTrip.ToShortDateString(), TellaLin.Enums.TimeEntries.TimeOfDay.Morning.ToString(),
                                                                            endOfBusinessTrip.ToShortDateString(), endTimeOfDay.ToString());
            // A series is created only when there is room for one. Trip from Monday with an end
            // record Tuesday 10:00: the series would start Tuesday 00:00 and end Monday evening,
            // so none is made. With an end record Wednesday 14:00 the series runs from Tuesday
            // morning to Wednesday midday.
            if(startOfBusinessTrip <= endOfBusinessTrip)
            {
                TpFault faultReturn = null;
                // The series copies project, task and customer from the closed trip entry.
                IoC.Kernel.Get<TimeEntryServiceDelegate>().Invoke((service) =>
                                                                      {
                                                                          string errorMsg;
                                                                          var result = StaticServiceCallHelper.SecuredWebCall(service, out errorMsg, () =>
                                                                              service.ValidateAndSaveTimeEntrySeries(out faultReturn, authentication,
                                                                                  new TimeEntrySeriesDto
                                                                                      {
                                                                                          ProjectId = activeTimeentry.ProjectId,
                                                                                          TaskId = activeTimeentry.TaskId,
                                                                                          CustomerId = activeTimeentry.CustomerId,
                                                                                          LogonDate = startOfBusinessTrip,
                                                                                          LogonTimeOfDay = TellaLin.Enums.TimeEntries.TimeOfDay.Morning,
                                                                                          LogoffDate = endOfBusinessTrip,
                                                                                          LogoffTimeOfDay = endTimeOfDay
                                                                                      }));
                                                                          // A failed evaluation overwrites faultReturn with a
                                                                          // fault built from the error message.
                                                                          if(StaticServiceCallHelper.EvaluateFault(faultReturn, result, ref errorMsg) == false)
                                                                          {
                                                                              faultReturn = new TpFault(errorMsg);
                                                                          }

                                                                      });
                // A failed series leaves the trip ended, because the ending was already saved
                // remotely.
                fault = faultReturn;
                if (fault != null)
                {
                    return;
                }
            }
        }

        /// <summary>
        /// Starts a worktime logging.
        /// </summary>
        /// <param name="authentication">The user authentification.</param>
        /// <param name="logonTime">The point of time the worktime logging has started.</param>
        /// <param name="projectId">The project used for the worktime logging.</param>
        /// <param name="taskId">The task used for the worktime logging.</param>
        /// <param name="fault">Retuns a fault when something went wrong.</param>
        internal void StartWorktimeLogging(TpAuthentication authentication, DateTime logonTime, Guid projectId, Guid taskId, out TpFault fault)
        {
            // Starts a new entry for the authenticated user at the given time. An empty task ID is
            // sent as no task rather than Guid.Empty.
            this.logService.LogMethodInvocation(this.GetType(), "StartWorktimeLogging", authentication.Identity, logonTime, projectId, taskId);
            TpFault faultReturn = null;
            IoC.Kernel.Get<TimeEntryLoggingServiceDelegate>().Invoke((service) =>
                                                                         {
                                                                             List<TimeEntryDto> todayEntries = null;
                                                                             string errorMsg;
                                                                             var result = StaticServiceCallHelper.SecuredWebCall(service, out errorMsg, () =>
                                                                                service.StartWorkTimeLogging(out faultReturn, out todayEntries,
                                                                                    authentication, projectId, taskId != Guid.Empty ? (Guid?)taskId : null, null, string.Empty, logonTime));
                                                                             // Converts an unsuccessful call into a fault built
                                                                             // from the wrapper's error message; the caller only
                                                                             // sees the out fault.
                                                                             if(StaticServiceCallHelper.EvaluateFault(faultReturn, result, ref errorMsg) == false)
                                                                             {
                                                                                 faultReturn = new TpFault(errorMsg);
                                                                             }
                                                                         });
            // Null means the start succeeded.
            fault = faultReturn;
        }

        /// <summary>
        /// Loads the current active time entry for the user.
        /// </summary>
        /// <param name="authentication">The user authentification.</param>
        /// <param name="fault">Retuns a fault when something went wrong.</param>
        /// <returns>Returns the current active time entry for the user.</returns>
        /// <remarks>If the fault parameter is null the retrun value will always be correct value.
        /// Only exception is there is no time entry active so null will be returned and the fault parameter is null too.</remarks>
        private ActiveTimeEntryDto GetActiveTimeEntry(TpAuthentication authentication, out TpFault fault)
        {
            // A null result with a null fault means the user has nothing running; callers must
            // test the fault first, because a failure also leaves the result null.
            this.logService.LogMethodInvocation(this.GetType(), "GetActiveTimeEntry", authentication.Identity);
            TimeEntryLoggingServiceDelegate serviceDelegate = IoC.Kernel.Get<TimeEntryLoggingServiceDelegate>();
            TpFault faultReturn = null;
            ActiveTimeEntryDto activeTimeEntry = null;
            serviceDelegate.Invoke((service) =>
                                       {
                                           string errorMsg;
                                           var result = StaticServiceCallHelper.SecuredWebCall(service, out errorMsg, () => 
                                               activeTimeEntry = service.GetActiveTimeEntry(out faultReturn, authentication));
                                            // Any unsuccessful evaluation replaces faultReturn
                                            // with a new fault built from errorMsg.
                                            if (StaticServiceCallHelper.EvaluateFault(faultReturn, result, ref errorMsg) == false)
                                            {
                                                faultReturn = new TpFault(errorMsg);
                                            }
                                       });
            fault = faultReturn;
            return activeTimeEntry;
        }

        /// <summary>
        /// Saves an active time entry for a user.
        /// </summary>
        /// <param name="authentication">The user authentification.</param>
        /// <param name="activetimeEntry">The active time entry that has to be saved.</param>
        /// <param name="fault">Retuns a fault when something went wrong.</param>
        private void SaveActiveTimeEntry(TpAuthentication authentication, ActiveTimeEntryDto activetimeEntry, out TpFault fault)
        {
            // Stores changes such as the description on the user's currently active entry; ending
            // must come afterwards, because ending clears the active entry.
            this.logService.LogMethodInvocation(this.GetType(), "SaveActiveTimeEntry", authentication.Identity, activetimeEntry);
            TimeEntryLoggingServiceDelegate serviceDelegate = IoC.Kernel.Get<TimeEntryLoggingServiceDelegate>();
            TpFault faultReturn = null;
            serviceDelegate.Invoke((service) =>
                                       {
                                           string errorMsg;
                                           var result = StaticServiceCallHelper.SecuredWebCall(service, out errorMsg, () =>
                                                                                                        service.ValidateAndSaveActiveTimeEntry(out faultReturn, authentication, activetimeEntry));
                                            // Same fault conversion as the other remote helpers.
                                            if (StaticServiceCallHelper.EvaluateFault(faultReturn, result, ref errorMsg) == false)
                                            {
                                                faultReturn = new TpFault(errorMsg);
                                            }
                                       });
            fault = faultReturn;
        }

        /// <summary>
        /// Ends the worktime logging for a user.
        /// </summary>
        /// <param name="authentication">The user authentification.</param>
        /// <param name="logoffTime">The point of time to end the worktime logging.</param>
        /// <param name="fault">Retuns a fault when something went wrong.</param>
        private void EndWorktimeLogging(TpAuthentication authentication, DateTime logoffTime, out TpFault fault)
        {
            // Ends whichever entry is active for the authenticated identity at the given time; it
            // does not take the entry as an argument.
            this.logService.LogMethodInvocation(this.GetType(), "EndWorktimeLogging", authentication.Identity, logoffTime);
            TimeEntryLoggingServiceDelegate serviceDelegate = IoC.Kernel.Get<TimeEntryLoggingServiceDelegate>();
            TpFault faultReturn = null;
            serviceDelegate.Invoke((service) =>
                                       {
                                           TimeSpan? balance;
                                           List<TimeEntryDto> todayEntries;
                                           string errorMsg;
                                           var result = StaticServiceCallHelper.SecuredWebCall(service, out errorMsg, () => service.EndLogging(out faultReturn, out balance, out todayEntries,
                                                authentication, logoffTime));
                                            // An unsuccessful call becomes a fault from errorMsg;
                                            // otherwise fault stays null.
                                            if (StaticServiceCallHelper.EvaluateFault(faultReturn, result, ref errorMsg) == false)
                                            {
                                                faultReturn = new TpFault(errorMsg);
                                            }
                                       });
            fault = faultReturn;
        }

        /// <summary>
        /// Loads the workday models for a given times.
        /// </summary>
        /// <param name="authentication">The user authentification.</param>
        /// <param name="firstDate">The date from which the first workday model has to be loaded.</param>
        /// <param name="lastDate">The date to which the last workday model has to be loaded.</param>
        /// <param name="fault">Retuns a fault when something went wrong.</param>
        /// <remarks>The firstDate must be smaller than the lastDate otherwise no valid workday models are returned.</remarks>
        private Tuple<WorkdayDto, WorkdayDto> GetWorkdayModel(TpAuthentication authentication, DateTime firstDate, DateTime lastDate, out TpFault fault)
        {
            // Returns the first and last workday models for the range, or null with a fault.
            this.logService.LogMethodInvocation(this.GetType(), "GetWorkdayModel", authentication.Identity, firstDate, lastDate);
            Tuple<WorkdayDto, WorkdayDto> result = null;
            TpFault faultReturn = null;
            IoC.Kernel.Get<WorkModelServiceDelegate>().Invoke((service) =>
                                                                  {
                                                                      List<WorkdayDto> workmodels = null;
                                                                      string errorMsg;
                                                                      var callResult = StaticServiceCallHelper.SecuredWebCall(service, out errorMsg, () =>
                                                                                        workmodels = service.GetWorkDayModels(out faultReturn, authentication, firstDate, lastDate));
                                                                      // Success needs a good evaluation and at least one
                                                                      // model. A null or empty list is treated as a
                                                                      // failure and gives a fault even when the call
                                                                      // itself worked.
                                                                      if (StaticServiceCallHelper.EvaluateFault(faultReturn, callResult, ref errorMsg) && workmodels != null && workmodels.Any())
                                                                      {
                                                                          // Only the first and last models are kept, and any
                                                                          // days between them are ignored.
                                                                          result = new Tuple<WorkdayDto, WorkdayDto>(workmodels.First(), workmodels.Last());
                                                                          return;
                                                                      }
                                                                      // Reached on any failure, including an empty list;
                                                                      // the fault is built from errorMsg.
                                                                      faultReturn = new TpFault(errorMsg);
                                                                  });
            fault = faultReturn;
            return result;
        }

        #endregion
    }
}
