namespace TellaLin.Core.Wcf.Client.SyncService {

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class TpSyncServiceClient : System.ServiceModel.ClientBase<ITpSyncService>, ITpSyncService {

        private BeginOperationDelegate onBeginGetUseableSyncUserProfilesDelegate;

        private EndOperationDelegate onEndGetUseableSyncUserProfilesDelegate;

        private System.Threading.SendOrPostCallback onGetUseableSyncUserProfilesCompletedDelegate;

        private BeginOperationDelegate onBeginSearchTimeEntriesForSynchronisationDelegate;

        private EndOperationDelegate onEndSearchTimeEntriesForSynchronisationDelegate;

        private System.Threading.SendOrPostCallback onSearchTimeEntriesForSynchronisationCompletedDelegate;

        private BeginOperationDelegate onBeginSearchProjectsForSynchronisationDelegate;

        private EndOperationDelegate onEndSearchProjectsForSynchronisationDelegate;

        private System.Threading.SendOrPostCallback onSearchProjectsForSynchronisationCompletedDelegate;

        private BeginOperationDelegate onBeginUpdateLastSyncDateDelegate;

        private EndOperationDelegate onEndUpdateLastSyncDateDelegate;

        private System.Threading.SendOrPostCallback onUpdateLastSyncDateCompletedDelegate;

        private BeginOperationDelegate onBeginApplyProjectsDelegate;

        private EndOperationDelegate onEndApplyProjectsDelegate;

        private System.Threading.SendOrPostCallback onApplyProjectsCompletedDelegate;

        private BeginOperationDelegate onBeginApplyTimeEntriesDelegate;

        private EndOperationDelegate onEndApplyTimeEntriesDelegate;

        private System.Threading.SendOrPostCallback onApplyTimeEntriesCompletedDelegate;

        private BeginOperationDelegate onBeginSanityDelegate;

        private EndOperationDelegate onEndSanityDelegate;

        private System.Threading.SendOrPostCallback onSanityCompletedDelegate;

        /// <remarks/>
        public TpSyncServiceClient() {
        }

        /// <remarks/>
        public TpSyncServiceClient(string endpointConfigurationName) :
                base(endpointConfigurationName) {
        }

        /// <remarks/>
        public TpSyncServiceClient(string endpointConfigurationName, string remoteAddress) :
                base(endpointConfigurationName, remoteAddress) {
        }

        /// <remarks/>
        public TpSyncServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) :
                base(endpointConfigurationName, remoteAddress) {
        }

        /// <remarks/>
        public TpSyncServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
                base(binding, remoteAddress) {
        }

        /// <remarks/>
        public event System.EventHandler<GetUseableSyncUserProfilesCompletedEventArgs> GetUseableSyncUserProfilesCompleted;

        /// <remarks/>
        public event System.EventHandler<SearchTimeEntriesForSynchronisationCompletedEventArgs> SearchTimeEntriesForSynchronisationCompleted;

        /// <remarks/>
        public event System.EventHandler<SearchProjectsForSynchronisationCompletedEventArgs> SearchProjectsForSynchronisationCompleted;

        /// <remarks/>
        public event System.EventHandler<UpdateLastSyncDateCompletedEventArgs> UpdateLastSyncDateCompleted;

        /// <remarks/>
        public event System.EventHandler<ApplyProjectsCompletedEventArgs> ApplyProjectsCompleted;

        /// <remarks/>
        public event System.EventHandler<ApplyTimeEntriesCompletedEventArgs> ApplyTimeEntriesCompleted;

        /// <remarks/>
        public event System.EventHandler<SanityCompletedEventArgs> SanityCompleted;

        /// <remarks/>
        public System.Collections.Generic.List<TellaLin.Core.Services.SyncService.Dto.SyncUserProfileDto> GetUseableSyncUserProfiles(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication) {
            return base.Channel.GetUseableSyncUserProfiles(out fault, authentication);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetUseableSyncUserProfiles(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetUseableSyncUserProfiles(authentication, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<TellaLin.Core.Services.SyncService.Dto.SyncUserProfileDto> EndGetUseableSyncUserProfiles(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return base.Channel.EndGetUseableSyncUserProfiles(out fault, result);
        }

        private System.IAsyncResult OnBeginGetUseableSyncUserProfiles(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            return this.BeginGetUseableSyncUserProfiles(authentication, callback, asyncState);
        }

        private object[] OnEndGetUseableSyncUserProfiles(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
            System.Collections.Generic.List<TellaLin.Core.Services.SyncService.Dto.SyncUserProfileDto> retVal = this.EndGetUseableSyncUserProfiles(out fault, result);
            return new object[] {
                    fault,
                    retVal};
        }

        private void OnGetUseableSyncUserProfilesCompleted(object state) {
            if ((this.GetUseableSyncUserProfilesCompleted != null)) {
                System.ServiceModel.ClientBase<ITpSyncService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ITpSyncService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetUseableSyncUserProfilesCompleted(this, new GetUseableSyncUserProfilesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void GetUseableSyncUserProfilesAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication) {
            this.GetUseableSyncUserProfilesAsync(authentication, null);
        }

        /// <remarks/>
        public void GetUseableSyncUserProfilesAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, object userState) {
            if ((this.onBeginGetUseableSyncUserProfilesDelegate == null)) {
                this.onBeginGetUseableSyncUserProfilesDelegate = new BeginOperationDelegate(this.OnBeginGetUseableSyncUserProfiles);
            }
            if ((this.onEndGetUseableSyncUserProfilesDelegate == null)) {
                this.onEndGetUseableSyncUserProfilesDelegate = new EndOperationDelegate(this.OnEndGetUseableSyncUserProfiles);
            }
            if ((this.onGetUseableSyncUserProfilesCompletedDelegate == null)) {
                this.onGetUseableSyncUserProfilesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetUseableSyncUserProfilesCompleted);
            }
            base.InvokeAsync(this.onBeginGetUseableSyncUserProfilesDelegate, new object[] {
                        authentication}, this.onEndGetUseableSyncUserProfilesDelegate, this.onGetUseableSyncUserProfilesCompletedDelegate, userState);
        }

        /// <remarks/>
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault SearchTimeEntriesForSynchronisation(out System.Collections.Generic.List<TellaLin.Core.Services.TimeEntryService.Dto.TimeEntryDto> timeEntries, out System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectDto> projects, out System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.TaskDto> commonTasks, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Nullable<System.DateTime> lastSyncTime) {
            return base.Channel.SearchTimeEntriesForSynchronisation(out timeEntries, out projects, out commonTasks, authentication, lastSyncTime);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSearchTimeEntriesForSynchronisation(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Nullable<System.DateTime> lastSyncTime, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSearchTimeEntriesForSynchronisation(authentication, lastSyncTime, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault EndSearchTimeEntriesForSynchronisation(out System.Collections.Generic.List<TellaLin.Core.Services.TimeEntryService.Dto.TimeEntryDto> timeEntries, out System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectDto> projects, out System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.TaskDto> commonTasks, System.IAsyncResult result) {
            return base.Channel.EndSearchTimeEntriesForSynchronisation(out timeEntries, out projects, out commonTasks, result);
        }

        private System.IAsyncResult OnBeginSearchTimeEntriesForSynchronisation(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            System.Nullable<System.DateTime> lastSyncTime = ((System.Nullable<System.DateTime>)(inValues[1]));
            return this.BeginSearchTimeEntriesForSynchronisation(authentication, lastSyncTime, callback, asyncState);
        }

        private object[] OnEndSearchTimeEntriesForSynchronisation(System.IAsyncResult result) {
            System.Collections.Generic.List<TellaLin.Core.Services.TimeEntryService.Dto.TimeEntryDto> timeEntries;
            System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectDto> projects;
            System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.TaskDto> commonTasks;
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault = this.EndSearchTimeEntriesForSynchronisation(out timeEntries, out projects, out commonTasks, result);
            return new object[] {
                    timeEntries,
                    projects,
                    commonTasks,
                    fault};
        }

        private void OnSearchTimeEntriesForSynchronisationCompleted(object state) {
            if ((this.SearchTimeEntriesForSynchronisationCompleted != null)) {
                System.ServiceModel.ClientBase<ITpSyncService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ITpSyncService>.InvokeAsyncCompletedEventArgs)(state));
                this.SearchTimeEntriesForSynchronisationCompleted(this, new SearchTimeEntriesForSynchronisationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void SearchTimeEntriesForSynchronisationAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Nullable<System.DateTime> lastSyncTime) {
            this.SearchTimeEntriesForSynchronisationAsync(authentication, lastSyncTime, null);
        }

        /// <remarks/>
        public void SearchTimeEntriesForSynchronisationAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Nullable<System.DateTime> lastSyncTime, object userState) {
            if ((this.onBeginSearchTimeEntriesForSynchronisationDelegate == null)) {
                this.onBeginSearchTimeEntriesForSynchronisationDelegate = new BeginOperationDelegate(this.OnBeginSearchTimeEntriesForSynchronisation);
            }
            if ((this.onEndSearchTimeEntriesForSynchronisationDelegate == null)) {
                this.onEndSearchTimeEntriesForSynchronisationDelegate = new EndOperationDelegate(this.OnEndSearchTimeEntriesForSynchronisation);
            }
            if ((this.onSearchTimeEntriesForSynchronisationCompletedDelegate == null)) {
                this.onSearchTimeEntriesForSynchronisationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSearchTimeEntriesForSynchronisationCompleted);
            }
            base.InvokeAsync(this.onBeginSearchTimeEntriesForSynchronisationDelegate, new object[] {
                        authentication,
                        lastSyncTime}, this.onEndSearchTimeEntriesForSynchronisationDelegate, this.onSearchTimeEntriesForSynchronisationCompletedDelegate, userState);
        }

        /// <remarks/>
        public System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectDto> SearchProjectsForSynchronisation(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication) {
            return base.Channel.SearchProjectsForSynchronisation(out fault, authentication);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSearchProjectsForSynchronisation(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSearchProjectsForSynchronisation(authentication, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectDto> EndSearchProjectsForSynchronisation(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return base.Channel.EndSearchProjectsForSynchronisation(out fault, result);
        }

        private System.IAsyncResult OnBeginSearchProjectsForSynchronisation(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            return this.BeginSearchProjectsForSynchronisation(authentication, callback, asyncState);
        }

        private object[] OnEndSearchProjectsForSynchronisation(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
            System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectDto> retVal = this.EndSearchProjectsForSynchronisation(out fault, result);
            return new object[] {
                    fault,
                    retVal};
        }

        private void OnSearchProjectsForSynchronisationCompleted(object state) {
            if ((this.SearchProjectsForSynchronisationCompleted != null)) {
                System.ServiceModel.ClientBase<ITpSyncService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ITpSyncService>.InvokeAsyncCompletedEventArgs)(state));
                this.SearchProjectsForSynchronisationCompleted(this, new SearchProjectsForSynchronisationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void SearchProjectsForSynchronisationAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication) {
            this.SearchProjectsForSynchronisationAsync(authentication, null);
        }

        /// <remarks/>
        public void SearchProjectsForSynchronisationAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, object userState) {
            if ((this.onBeginSearchProjectsForSynchronisationDelegate == null)) {
                this.onBeginSearchProjectsForSynchronisationDelegate = new BeginOperationDelegate(this.OnBeginSearchProjectsForSynchronisation);
            }
            if ((this.onEndSearchProjectsForSynchronisationDelegate == null)) {
                this.onEndSearchProjectsForSynchronisationDelegate = new EndOperationDelegate(this.OnEndSearchProjectsForSynchronisation);
            }
            if ((this.onSearchProjectsForSynchronisationCompletedDelegate == null)) {
                this.onSearchProjectsForSynchronisationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSearchProjectsForSynchronisationCompleted);
            }
            base.InvokeAsync(this.onBeginSearchProjectsForSynchronisationDelegate, new object[] {
                        authentication}, this.onEndSearchProjectsForSynchronisationDelegate, this.onSearchProjectsForSynchronisationCompletedDelegate, userState);
        }

        /// <remarks/>
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault UpdateLastSyncDate(System.Nullable<System.DateTime> syncDate, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication) {
            return base.Channel.UpdateLastSyncDate(syncDate, authentication);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginUpdateLastSyncDate(System.Nullable<System.DateTime> syncDate, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdateLastSyncDate(syncDate, authentication, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault EndUpdateLastSyncDate(System.IAsyncResult result) {
            return base.Channel.EndUpdateLastSyncDate(result);
        }

        private System.IAsyncResult OnBeginUpdateLastSyncDate(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<System.DateTime> syncDate = ((System.Nullable<System.DateTime>)(inValues[0]));
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[1]));
            return this.BeginUpdateLastSyncDate(syncDate, authentication, callback, asyncState);
        }

        private object[] OnEndUpdateLastSyncDate(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault retVal = this.EndUpdateLastSyncDate(result);
            return new object[] {
                    retVal};
        }

        private void OnUpdateLastSyncDateCompleted(object state) {
            if ((this.UpdateLastSyncDateCompleted != null)) {
                System.ServiceModel.ClientBase<ITpSyncService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ITpSyncService>.InvokeAsyncCompletedEventArgs)(state));
                this.UpdateLastSyncDateCompleted(this, new UpdateLastSyncDateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void UpdateLastSyncDateAsync(System.Nullable<System.DateTime> syncDate, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication) {
            this.UpdateLastSyncDateAsync(syncDate, authentication, null);
        }

        /// <remarks/>
        public void UpdateLastSyncDateAsync(System.Nullable<System.DateTime> syncDate, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, object userState) {
            if ((this.onBeginUpdateLastSyncDateDelegate == null)) {
                this.onBeginUpdateLastSyncDateDelegate = new BeginOperationDelegate(this.OnBeginUpdateLastSyncDate);
            }
            if ((this.onEndUpdateLastSyncDateDelegate == null)) {
                this.onEndUpdateLastSyncDateDelegate = new EndOperationDelegate(this.OnEndUpdateLastSyncDate);
            }
            if ((this.onUpdateLastSyncDateCompletedDelegate == null)) {
                this.onUpdateLastSyncDateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateLastSyncDateCompleted);
            }
            base.InvokeAsync(this.onBeginUpdateLastSyncDateDelegate, new object[] {
                        syncDate,
                        authentication}, this.onEndUpdateLastSyncDateDelegate, this.onUpdateLastSyncDateCompletedDelegate, userState);
        }

        /// <remarks/>
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault ApplyProjects(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectDto> projects, System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.TaskDto> commonTasks) {
            return base.Channel.ApplyProjects(authentication, projects, commonTasks);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginApplyProjects(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectDto> projects, System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.TaskDto> commonTasks, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginApplyProjects(authentication, projects, commonTasks, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault EndApplyProjects(System.IAsyncResult result) {
            return base.Channel.EndApplyProjects(result);
        }

        private System.IAsyncResult OnBeginApplyProjects(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectDto> projects = ((System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectDto>)(inValues[1]));
            System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.TaskDto> commonTasks = ((System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.TaskDto>)(inValues[2]));
            return this.BeginApplyProjects(authentication, projects, commonTasks, callback, asyncState);
        }

        private object[] OnEndApplyProjects(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault retVal = this.EndApplyProjects(result);
            return new object[] {
                    retVal};
        }

        private void OnApplyProjectsCompleted(object state) {
            if ((this.ApplyProjectsCompleted != null)) {
                System.ServiceModel.ClientBase<ITpSyncService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ITpSyncService>.InvokeAsyncCompletedEventArgs)(state));
                this.ApplyProjectsCompleted(this, new ApplyProjectsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void ApplyProjectsAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectDto> projects, System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.TaskDto> commonTasks) {
            this.ApplyProjectsAsync(authentication, projects, commonTasks, null);
        }

        /// <remarks/>
        public void ApplyProjectsAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectDto> projects, System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.TaskDto> commonTasks, object userState) {
            if ((this.onBeginApplyProjectsDelegate == null)) {
                this.onBeginApplyProjectsDelegate = new BeginOperationDelegate(this.OnBeginApplyProjects);
            }
            if ((this.onEndApplyProjectsDelegate == null)) {
                this.onEndApplyProjectsDelegate = new EndOperationDelegate(this.OnEndApplyProjects);
            }
            if ((this.onApplyProjectsCompletedDelegate == null)) {
                this.onApplyProjectsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnApplyProjectsCompleted);
            }
            base.InvokeAsync(this.onBeginApplyProjectsDelegate, new object[] {
                        authentication,
                        projects,
                        commonTasks}, this.onEndApplyProjectsDelegate, this.onApplyProjectsCompletedDelegate, userState);
        }

        /// <remarks/>
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault ApplyTimeEntries(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySaveDto> timeEntries, System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectDto> projects, System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.TaskDto> commonTasks) {
            return base.Channel.ApplyTimeEntries(authentication, timeEntries, projects, commonTasks);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginApplyTimeEntries(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySaveDto> timeEntries, System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectDto> projects, System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.TaskDto> commonTasks, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginApplyTimeEntries(authentication, timeEntries, projects, commonTasks, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault EndApplyTimeEntries(System.IAsyncResult result) {
            return base.Channel.EndApplyTimeEntries(result);
        }

        private System.IAsyncResult OnBeginApplyTimeEntries(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            System.Collections.Generic.List<TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySaveDto> timeEntries = ((System.Collections.Generic.List<TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySaveDto>)(inValues[1]));
            System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectDto> projects = ((System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectDto>)(inValues[2]));
            System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.TaskDto> commonTasks = ((System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.TaskDto>)(inValues[3]));
            return this.BeginApplyTimeEntries(authentication, timeEntries, projects, commonTasks, callback, asyncState);
        }

        private object[] OnEndApplyTimeEntries(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault retVal = this.EndApplyTimeEntries(result);
            return new object[] {
                    retVal};
        }

        private void OnApplyTimeEntriesCompleted(object state) {
            if ((this.ApplyTimeEntriesCompleted != null)) {
                System.ServiceModel.ClientBase<ITpSyncService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ITpSyncService>.InvokeAsyncCompletedEventArgs)(state));
                this.ApplyTimeEntriesCompleted(this, new ApplyTimeEntriesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void ApplyTimeEntriesAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySaveDto> timeEntries, System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectDto> projects, System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.TaskDto> commonTasks) {
            this.ApplyTimeEntriesAsync(authentication, timeEntries, projects, commonTasks, null);
        }

        /// <remarks/>
        public void ApplyTimeEntriesAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySaveDto> timeEntries, System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectDto> projects, System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.TaskDto> commonTasks, object userState) {
            if ((this.onBeginApplyTimeEntriesDelegate == null)) {
                this.onBeginApplyTimeEntriesDelegate = new BeginOperationDelegate(this.OnBeginApplyTimeEntries);
            }
            if ((this.onEndApplyTimeEntriesDelegate == null)) {
                this.onEndApplyTimeEntriesDelegate = new EndOperationDelegate(this.OnEndApplyTimeEntries);
            }
            if ((this.onApplyTimeEntriesCompletedDelegate == null)) {
                this.onApplyTimeEntriesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnApplyTimeEntriesCompleted);
            }
            base.InvokeAsync(this.onBeginApplyTimeEntriesDelegate, new object[] {
                        authentication,
                        timeEntries,
                        projects,
                        commonTasks}, this.onEndApplyTimeEntriesDelegate, this.onApplyTimeEntriesCompletedDelegate, userState);
        }

        /// <remarks/>
        public System.DateTime Sanity(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            return base.Channel.Sanity(out fault);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSanity(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSanity(callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.DateTime EndSanity(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return base.Channel.EndSanity(out fault, result);
        }

        private System.IAsyncResult OnBeginSanity(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginSanity(callback, asyncState);
        }

        private object[] OnEndSanity(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
            System.DateTime retVal = this.EndSanity(out fault, result);
            return new object[] {
                    fault,
                    retVal};
        }

        private void OnSanityCompleted(object state) {
            if ((this.SanityCompleted != null)) {
                System.ServiceModel.ClientBase<ITpSyncService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ITpSyncService>.InvokeAsyncCompletedEventArgs)(state));
                this.SanityCompleted(this, new SanityCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void SanityAsync() {
            this.SanityAsync(null);
        }

        /// <remarks/>
        public void SanityAsync(object userState) {
            if ((this.onBeginSanityDelegate == null)) {
                this.onBeginSanityDelegate = new BeginOperationDelegate(this.OnBeginSanity);
            }
            if ((this.onEndSanityDelegate == null)) {
                this.onEndSanityDelegate = new EndOperationDelegate(this.OnEndSanity);
            }
            if ((this.onSanityCompletedDelegate == null)) {
                this.onSanityCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSanityCompleted);
            }
            base.InvokeAsync(this.onBeginSanityDelegate, null, this.onEndSanityDelegate, this.onSanityCompletedDelegate, userState);
        }
    }
}
