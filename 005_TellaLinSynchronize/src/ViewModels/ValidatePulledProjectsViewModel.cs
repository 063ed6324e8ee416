/*
 * Shows a summary of the projects and common tasks pulled from the cloud and lets the user
 * continue to the synchronization page. InitializePage stores the navigation payload and, unless
 * the earlier activities left the page defective, exposes the project list and both counts.
 * NextStep converts the stored projects and tasks to DTOs and publishes
 * NavigateToSynchronizeProjectsPage with the same access code, email address and target identity.
 * Back is always allowed; Next requires a page that is neither defective nor loading.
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

    public class ValidatePulledProjectsViewModel : TpAssistantViewModel
    {
        #region constructors and destructors

        public ValidatePulledProjectsViewModel(IClientRegistry clientRegistry)
            : base(clientRegistry)
        {
        }

        #endregion
        #region public methods

        public override void Initialize()
        {
            // Dependencies are registered in Initialize rather than the constructor, so
            // IsNextStepEnabled notifies only after Initialize has run.
            this.AddPropertyChangedNotification(() => this.IsDefective, () => this.IsNextStepEnabled);
            this.AddPropertyChangedNotification(() => this.IsLoading, () => this.IsNextStepEnabled);
        }

        public override void InitializePage(object extraData)
        {
            base.InitializePage(extraData);

            // A null payload leaves the previously stored data and counts unchanged.
            if (extraData == null)
            {
                return;
            }

            // The payload is stored before the defect check, so InitializationData is replaced
            // even when the counts are not.
            InitializationData = (NavigateToValidatePulledProjectsPage)extraData;
            if (IsDefective)
            {
                // The activities have failed. Stop initialization.
                return;
            }

            // Counts are taken from the payload lists, so Projects and ProjectCount always come
            // from the same visit.
            ProjectCount = InitializationData.Projects.Count;
            CommonTaskCount = InitializationData.CommonTasks.Count;
            Projects = InitializationData.Projects;
        }
        #region overridden assistent properties

        public override bool IsNextStepEnabled
        {
            get
            {
                return !IsDefective && !IsLoading;
            }
        }

        public override bool IsPreviousStepEnabled
        {
            get
            {
                // Going back is never blocked, even while loading or after a defect.
                return true;
            }
        }

        public override void NextStep()
        {
            // Reads InitializationData, which is set only by a non-null InitializePage; Next's
            // IsDefective and IsLoading checks do not by themselves ensure that.
            EventAggregator.PublishMessage(new NavigateToSynchronizeProjectsPage(
                InitializationData.AccessCode,
                InitializationData.EmailAdress,
                InitializationData.Projects.Select(p => ProjectDtoMapping.ToProjectDto(p)).ToList(),
                InitializationData.CommonTasks.Select(t => TaskDtoMapping.ToTaskDto(t)).ToList()) { TargetIdentity = InitializationData.TargetIdentity });
        }
        #endregion
        #region Pulled projects properties

        public int ProjectCount
        {
            get
            {
                return GetPropertyValue(() => ProjectCount);
            }
            set
            {
                SetPropertyValue(() => ProjectCount, value);
            }
        }

        public int CommonTaskCount
        {
            get
            {
                return GetPropertyValue(() => CommonTaskCount);
            }
            set
            {
                SetPropertyValue(() => CommonTaskCount, value);
            }
        }

        public List<ProjectDto> Projects
        {
            get
            {
                return GetPropertyValue(() => Projects);
            }
            set
            {
                SetPropertyValue(() => Projects, value);
            }
        }
        #endregion
        /// <summary>
        /// Holds the last navigation payload for NextStep; null until InitializePage receives one.
        /// </summary>
        private NavigateToValidatePulledProjectsPage InitializationData { get; set; }

        #endregion
    }
}
