/*
 * Drives an assistant step where the user picks a sync profile and how far back to look for time
 * entries to upload. Initialize fills the three options and then asks the sync service for usable
 * profiles without waiting; its callback chooses a profile. Setting SelectedUserProfile in turn
 * derives LastSyncTime and a default option. NextStep turns the chosen option into a start time,
 * searches for time entries as the chosen profile, and publishes a navigation message with the
 * results. IsLoading brackets that search and, together with SelectedUserProfile, gates
 * IsNextStepEnabled.
 */
namespace TellaLin.Synchronize.ViewModels
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;

    using PrilaVia.Utils;
    using PrilaVia.Utils.IoC;

    using TellaLin.Common.Wpf.ViewModel;
    using TellaLin.Core.Services.AuthenticationService.Dto;
    using TellaLin.Core.Services.ProjectService.Dto;
    using TellaLin.Core.Services.SyncService.Dto;
    using TellaLin.Core.Services.TimeEntryService.Dto;
    using TellaLin.Core.Wcf.Client;
    using TellaLin.Core.Wcf.Client.SyncService;
    using TellaLin.Metro.Wpf.Commands;
    using TellaLin.Module.Infrastructure.Core;
    using TellaLin.Synchronize.Core;
    using TellaLin.Synchronize.NavigationEvents;
    using TellaLin.Synchronize.Resources;
    using TellaLin.Wpf.Common.UI.Configuration;
    using TellaLin.Wpf.Common.UI.Core;
    using TellaLin.Wpf.Extensions.Entities;

    public sealed class ChooseTimeEntriesToUploadViewModel : TpAssistantViewModel
    {
        public ChooseTimeEntriesToUploadViewModel(IClientRegistry clientRegistry)
            : base(clientRegistry)
        {
            // Pairs each computed property with the stored property it reads:
            // AllowProfileSelection reads ValidUserProfiles, and IsNextStepEnabled reads IsLoading
            // and SelectedUserProfile.
            AddPropertyChangedNotification(() => ValidUserProfiles, () => AllowProfileSelection);
            AddPropertyChangedNotification(() => IsLoading, () => IsNextStepEnabled);
            AddPropertyChangedNotification(() => SelectedUserProfile, () => IsNextStepEnabled);
        }

        /// <summary>
        /// NextStep maps each option to a search start: SyncAllData to DateTime.MinValue,
        /// SyncSinceLastSynchronization to LastSyncTime, and SyncUserDefined to
        /// UserDefinedSyncTime.
        /// </summary>
        public enum SyncOption
        {
            SyncAllData = 0,
            SyncSinceLastSynchronization = 1,
            SyncUserDefined = 2
        }

        public override void Initialize()
        {
            base.Initialize();

            // The list holds exactly one entry per option, which the Single lookups below rely on;
            // those lookups throw if an option is missing or repeated.
            SyncOptions = new ObservableCollection<Resource<SyncOption>>
            {
                new Resource<SyncOption>(ChooseTimeEntriesToUploadStrings.chkAllTimeEntries, SyncOption.SyncAllData),
                new Resource<SyncOption>(ChooseTimeEntriesToUploadStrings.chkLastSynchronization, SyncOption.SyncSinceLastSynchronization),
                new Resource<SyncOption>(ChooseTimeEntriesToUploadStrings.chkUserDefined, SyncOption.SyncUserDefined)
            };

            // This is the default start for the user-defined option, taken from
            // TimeHelper.FirstDateInMonth applied to TimeHelper.Today.
            UserDefinedSyncTime = TimeHelper.FirstDateInMonth(TimeHelper.Today);

            // An option is selected before the profile request returns, so the view has a value
            // while loading.
            SelectedSyncOption = SyncOptions.First();

            IoC.Kernel.Get<SyncServiceDelegate>().Invoke(service => service.BeginGetUseableSyncUserProfiles(TpSynchronizeServiceLocator.Authentication, result =>
                {
                    TpFault fault = null;
                    // The fault comes back as an out parameter of the End call, so it is checked
                    // only after SecuredWebCall has run it.
                    SecuredWebCall(service, () => ValidUserProfiles = service.EndGetUseableSyncUserProfiles(out fault, result));

                    if (fault != null)
                    {
                        // On a fault the message is shown and the option falls back to
                        // SyncAllData. ValidUserProfiles keeps whatever the call assigned.
                        Error = fault.Message;
                        SelectedSyncOption = SyncOptions.First();

                        return;
                    }

                    if (ValidUserProfiles == null || !ValidUserProfiles.Any())
                    {
                        SelectedSyncOption = SyncOptions.First();

                        return;
                    }

                    // Preference order is the current Identity, then the TpUser logon, then the
                    // first profile. A missing or empty list leaves no profile selected.
                    var profile = ValidUserProfiles.FirstOrDefault(up => up.LogonName == TpSynchronizeServiceLocator.Authentication.Identity) ??
                                  ValidUserProfiles.FirstOrDefault(up => up.LogonName == TpSynchronizeServiceLocator.Authentication.TpUser) ?? ValidUserProfiles.First();

                    // Assigning here runs the SelectedUserProfile setter, which derives
                    // LastSyncTime and an option from this profile.
                    SelectedUserProfile = profile;

                    // The option choice is applied here directly because the setter only does so
                    // when SetPropertyValue returns true.
                    SelectedSyncOption = SelectedUserProfile.LastSyncTime == DateTime.MinValue
                                             ? SyncOptions.First()
                                             : SyncOptions.Single(so => so.Value == SyncOption.SyncSinceLastSynchronization);
                }, null), ClientSetting.Default, false);
        }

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
        /// True only for two or more profiles. For example, a list of one profile gives false,
        /// since there is nothing to choose between.
        /// </summary>
        public bool AllowProfileSelection
        {
            get
            {
                return ValidUserProfiles != null && ValidUserProfiles.Count() > 1;
            }
        }

        public SyncUserProfileDto SelectedUserProfile
        {
            get
            {
                return this.GetPropertyValue(() => this.SelectedUserProfile);
            }
            
            // Requires SyncOptions to be filled by Initialize first, because the derived option is
            // picked from that list.
            set
            {
                if (this.SetPropertyValue(() => this.SelectedUserProfile, value))
                {
                    // A null profile and a profile with no LastSyncTime both give
                    // DateTime.MinValue, which then selects SyncAllData. Any other time selects
                    // SyncSinceLastSynchronization.
                    LastSyncTime = value == null ? DateTime.MinValue : value.LastSyncTime ?? DateTime.MinValue;

                    SelectedSyncOption = LastSyncTime == DateTime.MinValue ? SyncOptions.First() : SyncOptions.Single(so => so.Value == SyncOption.SyncSinceLastSynchronization);
                }
            }
        }

        public ObservableCollection<Resource<SyncOption>> SyncOptions
        {
            get
            {
                return this.GetPropertyValue(() => this.SyncOptions);
            }
            
            set
            {
                this.SetPropertyValue(() => this.SyncOptions, value);
            }
        }

        public Resource<SyncOption> SelectedSyncOption
        {
            get
            {
                return this.GetPropertyValue(() => this.SelectedSyncOption);
            }
            
            set
            {
                this.SetPropertyValue(() => this.SelectedSyncOption, value);
            }
        }

        public DateTime LastSyncTime
        {
            get
            {
                return this.GetPropertyValue(() => this.LastSyncTime);
            }
            
            set
            {
                this.SetPropertyValue(() => this.LastSyncTime, value);
            }
        }

        public DateTime UserDefinedSyncTime
        {
            get
            {
                return this.GetPropertyValue(() => this.UserDefinedSyncTime);
            }
            
            set
            {
                this.SetPropertyValue(() => this.UserDefinedSyncTime, value);
            }
        }

        /// <summary>
        /// NextStep dereferences SelectedUserProfile, so it must stay disabled until a profile is
        /// chosen. It is also disabled while a request is running, which prevents overlapping
        /// searches.
        /// </summary>
        public override bool IsNextStepEnabled
        {
            get
            {
                return !IsLoading && SelectedUserProfile != null;
            }
        }

        public override bool IsPreviousStepEnabled
        {
            get
            {
                return true;
            }
        }

        public override void NextStep()
        {
            // Setting IsLoading disables the next step until the callback clears it again.
            // Clearing Error removes any message from an earlier attempt.
            IsLoading = true;
            Error = string.Empty;

            DateTime syncTime;

            switch (SelectedSyncOption.Value)
            {
                case SyncOption.SyncAllData:
                    syncTime = DateTime.MinValue;

                    break;

                case SyncOption.SyncSinceLastSynchronization:
                    syncTime = LastSyncTime;

                    break;

                case SyncOption.SyncUserDefined:
                    syncTime = UserDefinedSyncTime;

                    break;

                default:
                    // Only a value outside the three defined options reaches here.
                    throw new ArgumentOutOfRangeException();
            }

            // The search runs under the chosen logon. Because Initialize prefers a profile whose
            // logon matches Identity, this profile also becomes the first choice the next time
            // profiles are loaded.
            TpSynchronizeServiceLocator.Authentication.Identity = SelectedUserProfile.LogonName;

            IoC.Kernel.Get<SyncServiceDelegate>().Invoke(service => service.BeginSearchTimeEntriesForSynchronisation(TpSynchronizeServiceLocator.Authentication,
                                                                                                                     syncTime, 
                                                                                                                     async =>
                                                                                                                         {
                                                                                                                             TpFault fault = null;
                                                                                                                             // The result lists start out non-null, so the checks
                                                                                                                             // below never dereference null even if the End call
                                                                                                                             // does not assign them.
                                                                                                                             var timeEntries = new List<TimeEntryDto>();
                                                                                                                             var projects = new List<ProjectDto>();
                                                                                                                             var commonTasks = new List<TaskDto>();
                                                                                                                             bool success = SecuredWebCall(service, () => fault = service.EndSearchTimeEntriesForSynchronisation(out timeEntries, out projects, out commonTasks, async));

                                                                                                                             // EvaluateFault receives a command that reruns
                                                                                                                             // NextStep with the current selections. The results
                                                                                                                             // are used only when EvaluateFault returns true.
                                                                                                                             if (EvaluateFault(success, fault, new DynamicCommand(sender => NextStep()), TpSynchronizeServiceLocator.Authentication))
                                                                                                                             {
                                                                                                                                 // An empty result keeps the user on this step with a
                                                                                                                                 // message instead of navigating onward.
                                                                                                                                 if (!timeEntries.Any())
                                                                                                                                 {
                                                                                                                                     Error = ChooseTimeEntriesToUploadStrings.NoTimeEntriesFound;
                                                                                                                                 }
                                                                                                                                 else
                                                                                                                                 {
                                                                                                                                     // Time entries, projects, common tasks and the
                                                                                                                                     // profile's email move to the next page through the
                                                                                                                                     // event aggregator, not through shared state.
                                                                                                                                     EventAggregator.PublishMessage(new NavigateToEnterUploadDataPage(timeEntries, projects, commonTasks, SelectedUserProfile.Email));
                                                                                                                                 }
                                                                                                                             }

                                                                                                                             // IsLoading is reset on every path through the
                                                                                                                             // callback, whether the call failed, found nothing
                                                                                                                             // or navigated, so the step becomes usable again.
                                                                                                                             IsLoading = false;
                                                                                                                         }, null), ClientSetting.Default, false);
        }
    }
}
