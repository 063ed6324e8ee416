/*
 * Reads the pulled time entries, projects and common tasks from the navigation message and exposes
 * their counts for display. InitializePage stores the message, and NextStep later converts all
 * three lists from wire DTOs to local DTOs, then publishes them with the access code and target
 * identity. So NextStep depends on an earlier InitializePage that received data.
 */
namespace TellaLin.Synchronize.ViewModels
{
    using System.Collections.Generic;
    using System.Linq;

    using TellaLin.Synchronize.Mappings;
    using TellaLin.Synchronize.NavigationEvents;
    using TellaLin.Synchronize.TpCloudSyncService;
    using TellaLin.Wpf.Common.UI.Configuration;
    using TellaLin.Wpf.Common.UI.Core;

    /// <summary>
    /// Shows the pulled time entries with the counts of the projects and common tasks they name,
    /// and passes them on, as local DTOs, to the synchronize time entries page.
    /// </summary>
    public class ValidatePulledTimeEntryViewModel : TpAssistantViewModel
    {
        public ValidatePulledTimeEntryViewModel(IClientRegistry clientRegistry)
            : base(clientRegistry)
        {
        }

        public override void Initialize()
        {
            // IsNextStepEnabled is computed, so a change to either input must also raise its
            // notification; otherwise the button would keep a stale state.
            this.AddPropertyChangedNotification(() => this.IsDefective, () => this.IsNextStepEnabled);
            this.AddPropertyChangedNotification(() => this.IsLoading, () => this.IsNextStepEnabled);
        }

        /// <summary>
        /// Going back to this page brings no data and keeps what was shown.
        /// </summary>
        public override void InitializePage(object extraData)
        {
            base.InitializePage(extraData);
            // When no data arrives, the stored message stays in place, so the counts and NextStep
            // keep working on it.
            if (extraData == null)
            {
                return;
            }

            // The cast expects exactly this message type; any other type throws
            // InvalidCastException.
            InitializationData = (NavigateToValidatePulledTimeEntryPage)extraData;
            TimeEntries = InitializationData.TimeEntries;
            // The counts come straight from the message's lists, which must be non-null, possibly
            // empty. For example, 12 entries naming 3 projects and 1 common task show 12, 3 and 1.
            TimeEntryCount = TimeEntries.Count;
            ProjectCount = InitializationData.ReferencedProjects.Count;
            CommonTaskCount = InitializationData.ReferencedCommonTasks.Count;
        }

        public override bool IsNextStepEnabled => !IsDefective && !IsLoading;

        public override bool IsPreviousStepEnabled => true;

        public override void NextStep()
        {
            // ToList builds new lists of local DTOs for each publish. TargetIdentity is read only
            // now, so a value set on the stored message after InitializePage is carried along.
            EventAggregator.PublishMessage(new NavigateToSynchronizeTimeEntryPage(
                InitializationData.AccessCode,
                InitializationData.TargetIdentity,
                InitializationData.TimeEntries.Select(te => te.ToTimeEntrySaveDto()).ToList(),
                InitializationData.ReferencedProjects.Select(p => ProjectDtoMapping.ToProjectDto(p)).ToList(),
                InitializationData.ReferencedCommonTasks.Select(t => TaskDtoMapping.ToTaskDto(t)).ToList()));
        }

        public int TimeEntryCount
        {
            get { return GetPropertyValue(() => TimeEntryCount); }
            set { SetPropertyValue(() => TimeEntryCount, value); }
        }

        public int ProjectCount
        {
            get { return GetPropertyValue(() => ProjectCount); }
            set { SetPropertyValue(() => ProjectCount, value); }
        }

        public int CommonTaskCount
        {
            get { return GetPropertyValue(() => CommonTaskCount); }
            set { SetPropertyValue(() => CommonTaskCount, value); }
        }

        public List<TimeEntryDto> TimeEntries
        {
            get { return GetPropertyValue(() => TimeEntries); }
            set { SetPropertyValue(() => TimeEntries, value); }
        }

        /// <summary>
        /// Holds the message between InitializePage and NextStep; NextStep requires that it has
        /// been set.
        /// </summary>
        private NavigateToValidatePulledTimeEntryPage InitializationData { get; set; }
    }
}
