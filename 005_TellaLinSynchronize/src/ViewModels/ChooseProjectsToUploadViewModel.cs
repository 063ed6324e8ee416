/*
 * Lets the user pick a sync user profile and then choose which of that profile's projects to
 * upload. Initialize loads the active common tasks and the usable profiles. Choosing a default
 * profile sets SelectedUserProfile, and its setter starts a project search for that profile. The
 * results fill AvailableProjects. Selecting an item in either list, or running
 * SyncAllProjectsCommand, moves projects between AvailableProjects and SyncedProjects. NextStep
 * passes the synced projects, the tasks and the profile's email on through the event aggregator.
 */
namespace TellaLin.Synchronize.ViewModels
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.Windows.Input;

    using PrilaVia.Utils.IoC;

    using Ninject;

    using TellaLin.Common.Wpf.ViewModel;
    using TellaLin.Core.Services.AuthenticationService.Dto;
    using TellaLin.Core.Services.ProjectService.Dto;
    using TellaLin.Core.Services.SyncService.Dto;
    using TellaLin.Core.Wcf.Client;
    using TellaLin.Core.Wcf.Client.CommonTaskService;
    using TellaLin.Core.Wcf.Client.SyncService;
    using TellaLin.Metro.Wpf.Commands;
    using TellaLin.Synchronize.Core;
    using TellaLin.Wpf.Common.UI.Configuration;
    using TellaLin.Wpf.Common.UI.Core;

    public sealed class ChooseProjectsToUploadViewModel : TpAssistantViewModel
    {
        public ChooseProjectsToUploadViewModel(IClientRegistry clientRegistry)
            : base(clientRegistry)
        {
            this.SyncAllProjectsCommand = this.RegisterCommand(this.ExecuteSyncAllProjectsCommand, this.CanExecuteSyncAllProjectsCommand, true);


            // Each call links a source property to a dependent property or command: when the first
            // changes, the second is reported as changed or re-queried. The computed properties
            // below have no setters, so without these links bound controls would not refresh.
            this.AddPropertyChangedNotification(() => this.ValidUserProfiles, () => this.AllowProfileSelection);
            this.AddPropertyChangedNotification(() => this.SelectedUserProfile, () => this.IsNextStepEnabled);
            this.AddPropertyChangedNotification(() => this.AvailableProjects, this.SyncAllProjectsCommand);
            this.AddPropertyChangedNotification(() => this.SyncedProjects, () => this.IsNextStepEnabled);
            this.AddPropertyChangedNotification(() => this.IsLoading, () => this.IsNextStepEnabled);
        }

        public override void Initialize()
        {
            base.Initialize();
            this.InitializeCommonTasks();

            // The profile request is started after the common-task request, and the two replies
            // can arrive in either order.
            IoC.Kernel.Get<SyncServiceDelegate>().Invoke(
                 syncService =>
                     {
                         syncService.BeginGetUseableSyncUserProfiles(
                             TpSynchronizeServiceLocator.Authentication,
                             result =>
                                 {
                                     TpFault fault = null;
                                     bool success = this.SecuredWebCall(syncService, () => { this.ValidUserProfiles = syncService.EndGetUseableSyncUserProfiles(out fault, result); });

                                     // A fault puts the server message in Error and selects
                                     // nothing. If SecuredWebCall reports failure without a fault,
                                     // nothing further happens here.
                                     if (fault != null)
                                     {
                                         this.Error = fault.Message;
                                     }
                                     else if (success)
                                     {
                                         // Default profile order: the current identity, then the
                                         // logged-on user, then the first profile. No profile is
                                         // selected when the server returns an empty list.
                                         SyncUserProfileDto defaultUserProfile = this.ValidUserProfiles.FirstOrDefault(up => up.LogonName == TpSynchronizeServiceLocator.Authentication.Identity) ?? this.ValidUserProfiles.FirstOrDefault(up => up.LogonName == TpSynchronizeServiceLocator.Authentication.TpUser) ?? this.ValidUserProfiles.FirstOrDefault();
                                         // Setting SelectedUserProfile starts InitializeProjects
                                         // through its setter. Because that method writes the
                                         // chosen LogonName into Identity, a later Initialize
                                         // prefers the profile chosen last time.
                                         if (defaultUserProfile != null)
                                         {
                                             this.SelectedUserProfile = defaultUserProfile;
                                         }
                                     }
                                 }, null);
                     });
        }

        /// <summary>
        /// Loads the projects available for SelectedUserProfile, which must be non-null because its
        /// LogonName is read first. It runs from the SelectedUserProfile setter and from the retry
        /// command built below.
        /// </summary>
        private void InitializeProjects()
        {
            this.IsLoading = true;

            // Identity is set on the shared Authentication object passed to the search, so the
            // search runs as the selected profile. Later calls that use the same object also carry
            // it.
            TpSynchronizeServiceLocator.Authentication.Identity = this.SelectedUserProfile.LogonName;

            IoC.Kernel.Get<SyncServiceDelegate>().Invoke(
                 service => service.BeginSearchProjectsForSynchronisation(
                     TpSynchronizeServiceLocator.Authentication, 
                     async =>
                         {
                             TpFault fault = null;
                             List<ProjectDto> projects = null;
                             bool success = this.SecuredWebCall(service, () => { projects = service.EndSearchProjectsForSynchronisation(out fault, async); });

                             // The results are applied only when EvaluateFault returns true. The
                             // DynamicCommand handed to it re-runs this whole method, including
                             // resetting Identity.
                             if (this.EvaluateFault(success, fault, new DynamicCommand(sender => this.InitializeProjects()), TpSynchronizeServiceLocator.Authentication))
                             {
                                 this.Dispatch(
                                     () =>
                                         {
                                             // Both lists are replaced rather than edited, so
                                             // switching profile discards any projects already
                                             // moved to SyncedProjects. The new collections go
                                             // through SetPropertyValue, which raises the
                                             // notifications wired in the constructor.
                                             this.AvailableProjects = new ObservableCollection<ProjectDto>(projects);
                                             this.SyncedProjects = new ObservableCollection<ProjectDto>();
                                         });
                             }

                             // IsLoading is cleared whether or not the search succeeded.
                             // InitializeCommonTasks clears the same flag when its own reply
                             // arrives.
                             this.IsLoading = false;
                         }, null));
        }

        /// <summary>
        /// Fetches the active common tasks that NextStep passes on with the projects. It follows
        /// the same steps as InitializeProjects: set IsLoading, start the call, read the result
        /// through SecuredWebCall, and apply it on the dispatcher only if EvaluateFault agrees.
        /// </summary>
        private void InitializeCommonTasks()
        {
            this.IsLoading = true;

            IoC.Kernel.Get<CommonTaskServiceDelegate>().Invoke(
                 service => service.BeginGetActiveCommonTasks(
                     TpSynchronizeServiceLocator.Authentication, 
                     async =>
                         {
                             TpFault fault = null;
                             List<TaskDto> tasks = null;
                             bool success = this.SecuredWebCall(service, () => { tasks = service.EndGetActiveCommonTasks(out fault, async); });

                             if (this.EvaluateFault(success, fault, new DynamicCommand(sender => this.InitializeCommonTasks()), TpSynchronizeServiceLocator.Authentication))
                             {
                                 this.Dispatch(() => this.CommonTasks = new ObservableCollection<TaskDto>(tasks));
                             }

                             this.IsLoading = false;
                         }, null));
        }

        #region Properties

        public List<SyncUserProfileDto> ValidUserProfiles
        {
            get
            {
                return this.GetPropertyValue(() => this.ValidUserProfiles);
            }

            set
            {
                this.SetPropertyValue(() => this.ValidUserProfiles, value);
            }
        }

        /// <summary>
        /// True only with two or more profiles. For example, a single profile gives false, and a
        /// null list before the reply arrives also gives false.
        /// </summary>
        public bool AllowProfileSelection => this.ValidUserProfiles != null && this.ValidUserProfiles.Count() > 1;

        public SyncUserProfileDto SelectedUserProfile
        {
            get
            {
                return this.GetPropertyValue(() => this.SelectedUserProfile);
            }

            set
            {
                // Projects reload only when SetPropertyValue reports a change.
                if (this.SetPropertyValue(() => this.SelectedUserProfile, value))
                {
                    this.InitializeProjects();
                }
            }
        }

        public ObservableCollection<TaskDto> CommonTasks
        {
            get
            {
                return this.GetPropertyValue(() => this.CommonTasks);
            }

            set
            {
                this.SetPropertyValue(() => this.CommonTasks, value);
            }
        }

        public ObservableCollection<ProjectDto> AvailableProjects
        {
            get
            {
                return this.GetPropertyValue(() => this.AvailableProjects);
            }

            set
            {
                this.SetPropertyValue(() => this.AvailableProjects, value);
            }
        }

        public ObservableCollection<ProjectDto> SyncedProjects
        {
            get
            {
                return this.GetPropertyValue(() => this.SyncedProjects);
            }

            set
            {
                this.SetPropertyValue(() => this.SyncedProjects, value);
            }
        }

        public ProjectDto CurrentAvailableProject
        {
            get
            {
                return this.GetPropertyValue(() => this.CurrentAvailableProject);
            }

            set
            {
                this.SetPropertyValue(() => this.CurrentAvailableProject, value);
                // Selecting a project moves it to SyncedProjects at once. Setting the property
                // back to null first re-enters this setter with null, which only stores null, so
                // the list shows no selection. Add and Remove edit the existing collections
                // without changing their references, so the OnPropertyChanged calls are what raise
                // the change for both collections.
                if (value != null)
                {
                    this.CurrentAvailableProject = null;
                    this.SyncedProjects.Add(value);
                    this.AvailableProjects.Remove(value);
                    this.OnPropertyChanged(() => this.SyncedProjects, true);
                    this.OnPropertyChanged(() => this.AvailableProjects, true);
                }
            }
        }

        public ProjectDto CurrentSyncedProject
        {
            get
            {
                return this.GetPropertyValue(() => this.CurrentSyncedProject);
            }

            set
            {
                this.SetPropertyValue(() => this.CurrentSyncedProject, value);
                // This mirrors CurrentAvailableProject. The chosen project goes back to the end of
                // AvailableProjects, so its earlier position is not restored.
                if (value != null)
                {
                    this.CurrentSyncedProject = null;
                    this.AvailableProjects.Add(value);
                    this.SyncedProjects.Remove(value);
                    this.OnPropertyChanged(() => this.SyncedProjects, true);
                    this.OnPropertyChanged(() => this.AvailableProjects, true);
                }
            }
        }
        #endregion

        #region Controls

        /// <summary>
        /// All four conditions must hold. For example, one synced project while a service reply is
        /// still pending keeps the step disabled.
        /// </summary>
        public override bool IsNextStepEnabled => !this.IsLoading && this.SyncedProjects != null && this.SyncedProjects.Count > 0 && this.SelectedUserProfile != null;

        public override bool IsPreviousStepEnabled => true;

        public override void NextStep()
        {
            // IsNextStepEnabled requires a selected profile, so when the step is reached through
            // that check, Email is read from a chosen profile.
            this.EventAggregator.PublishMessage(new NavigationEvents.NavigateToEnterUploadDataPage(this.SyncedProjects, this.CommonTasks, this.SelectedUserProfile.Email));
        }

#endregion

#region Commands

        public ICommand SyncAllProjectsCommand
        {
            get
            {
                return this.GetPropertyValue(() => this.SyncAllProjectsCommand);
            }

            set
            {
                this.SetPropertyValue(() => this.SyncAllProjectsCommand, value);
            }
        }

        public void CanExecuteSyncAllProjectsCommand(object sender, CanExecuteRoutedEventArgs eventArgs)
        {
            // The command is disabled while the list is null before the first search, and once
            // every project has been moved.
            eventArgs.CanExecute = this.AvailableProjects != null && this.AvailableProjects.Count > 0;
        }

        public void ExecuteSyncAllProjectsCommand(object sender, ExecutedRoutedEventArgs eventArgs)
        {
            // Projects are appended after any already synced, keeping their order.
            // AvailableProjects is cleared only after the loop, because removing items from a
            // collection while enumerating it throws.
            foreach (var p in this.AvailableProjects)
            {
                this.SyncedProjects.Add(p);
            }

            this.AvailableProjects.Clear();
            // As in the item setters, the collections are changed in place, so these calls supply
            // the change notifications.
            this.OnPropertyChanged(() => this.SyncedProjects, true);
            this.OnPropertyChanged(() => this.AvailableProjects, true);
        }
        #endregion
    }
}
