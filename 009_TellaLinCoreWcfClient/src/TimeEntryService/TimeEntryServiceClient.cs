namespace TellaLin.Core.Wcf.Client.TimeEntryService {
    using System;
    using System.Diagnostics;
    using System.ComponentModel;
    using System.Security.Permissions;
    using System.Collections.Generic;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class TimeEntryServiceClient : System.ServiceModel.ClientBase<ITimeEntryService>, ITimeEntryService {
        private BeginOperationDelegate onBeginCreateNewTimeEntryDelegate;
        
        private EndOperationDelegate onEndCreateNewTimeEntryDelegate;
        
        private System.Threading.SendOrPostCallback onCreateNewTimeEntryCompletedDelegate;
        
        private BeginOperationDelegate onBeginSearchTimeEntriesDelegate;
        
        private EndOperationDelegate onEndSearchTimeEntriesDelegate;
        
        private System.Threading.SendOrPostCallback onSearchTimeEntriesCompletedDelegate;
        
        private BeginOperationDelegate onBeginDeleteTimeEntriesDelegate;
        
        private EndOperationDelegate onEndDeleteTimeEntriesDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteTimeEntriesCompletedDelegate;
        
        private BeginOperationDelegate onBeginValidateAndSaveTimeEntryDelegate;
        
        private EndOperationDelegate onEndValidateAndSaveTimeEntryDelegate;
        
        private System.Threading.SendOrPostCallback onValidateAndSaveTimeEntryCompletedDelegate;
        
        private BeginOperationDelegate onBeginValidateAndSaveTimeEntrySeriesDelegate;
        
        private EndOperationDelegate onEndValidateAndSaveTimeEntrySeriesDelegate;
        
        private System.Threading.SendOrPostCallback onValidateAndSaveTimeEntrySeriesCompletedDelegate;
        
        private BeginOperationDelegate onBeginValidateAndSaveTimeEntryCopiesDelegate;
        
        private EndOperationDelegate onEndValidateAndSaveTimeEntryCopiesDelegate;
        
        private System.Threading.SendOrPostCallback onValidateAndSaveTimeEntryCopiesCompletedDelegate;
        
        private BeginOperationDelegate onBeginValidateAndSaveRestrictedTimeEntryDelegate;
        
        private EndOperationDelegate onEndValidateAndSaveRestrictedTimeEntryDelegate;
        
        private System.Threading.SendOrPostCallback onValidateAndSaveRestrictedTimeEntryCompletedDelegate;
        
        private BeginOperationDelegate onBeginAssignTimeEntriesToCustomerDelegate;
        
        private EndOperationDelegate onEndAssignTimeEntriesToCustomerDelegate;
        
        private System.Threading.SendOrPostCallback onAssignTimeEntriesToCustomerCompletedDelegate;
        
        private BeginOperationDelegate onBeginAssignTimeEntriesToProjectsDelegate;
        
        private EndOperationDelegate onEndAssignTimeEntriesToProjectsDelegate;
        
        private System.Threading.SendOrPostCallback onAssignTimeEntriesToProjectsCompletedDelegate;
        
        private BeginOperationDelegate onBeginLoadTimeEntriesDelegate;
        
        private EndOperationDelegate onEndLoadTimeEntriesDelegate;
        
        private System.Threading.SendOrPostCallback onLoadTimeEntriesCompletedDelegate;
        
        private BeginOperationDelegate onBeginCheckTimeEntryOverlappingDelegate;
        
        private EndOperationDelegate onEndCheckTimeEntryOverlappingDelegate;
        
        private System.Threading.SendOrPostCallback onCheckTimeEntryOverlappingCompletedDelegate;
        
        private BeginOperationDelegate onBeginSanityDelegate;
        
        private EndOperationDelegate onEndSanityDelegate;
        
        private System.Threading.SendOrPostCallback onSanityCompletedDelegate;
        
        public TimeEntryServiceClient() {
        }
        
        public TimeEntryServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public TimeEntryServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public TimeEntryServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public TimeEntryServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public event System.EventHandler<CreateNewTimeEntryCompletedEventArgs> CreateNewTimeEntryCompleted;
        
        public event System.EventHandler<SearchTimeEntriesCompletedEventArgs> SearchTimeEntriesCompleted;
        
        public event System.EventHandler<DeleteTimeEntriesCompletedEventArgs> DeleteTimeEntriesCompleted;
        
        public event System.EventHandler<ValidateAndSaveTimeEntryCompletedEventArgs> ValidateAndSaveTimeEntryCompleted;
        
        public event System.EventHandler<ValidateAndSaveTimeEntrySeriesCompletedEventArgs> ValidateAndSaveTimeEntrySeriesCompleted;
        
        public event System.EventHandler<ValidateAndSaveTimeEntryCopiesCompletedEventArgs> ValidateAndSaveTimeEntryCopiesCompleted;
        
        public event System.EventHandler<ValidateAndSaveRestrictedTimeEntryCompletedEventArgs> ValidateAndSaveRestrictedTimeEntryCompleted;
        
        public event System.EventHandler<AssignTimeEntriesToCustomerCompletedEventArgs> AssignTimeEntriesToCustomerCompleted;
        
        public event System.EventHandler<AssignTimeEntriesToProjectsCompletedEventArgs> AssignTimeEntriesToProjectsCompleted;
        
        public event System.EventHandler<LoadTimeEntriesCompletedEventArgs> LoadTimeEntriesCompleted;
        
        public event System.EventHandler<CheckTimeEntryOverlappingCompletedEventArgs> CheckTimeEntryOverlappingCompleted;
        
        public event System.EventHandler<SanityCompletedEventArgs> SanityCompleted;
        
        public TellaLin.Core.Services.TimeEntryService.Dto.TimeEntryDto CreateNewTimeEntry(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.DateTime date) {
            return base.Channel.CreateNewTimeEntry(out fault, authentication, date);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginCreateNewTimeEntry(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.DateTime date, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateNewTimeEntry(authentication, date, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TellaLin.Core.Services.TimeEntryService.Dto.TimeEntryDto EndCreateNewTimeEntry(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return base.Channel.EndCreateNewTimeEntry(out fault, result);
        }
        
        private System.IAsyncResult OnBeginCreateNewTimeEntry(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            System.DateTime date = ((System.DateTime)(inValues[1]));
            return this.BeginCreateNewTimeEntry(authentication, date, callback, asyncState);
        }
        
        private object[] OnEndCreateNewTimeEntry(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault = this.GetDefaultValueForInitialization<TellaLin.Core.Services.AuthenticationService.Dto.TpFault>();
            TellaLin.Core.Services.TimeEntryService.Dto.TimeEntryDto retVal = this.EndCreateNewTimeEntry(out fault, result);
            return new object[] {
                    fault,
                    retVal};
        }
        
        private void OnCreateNewTimeEntryCompleted(object state) {
            if ((this.CreateNewTimeEntryCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.CreateNewTimeEntryCompleted(this, new CreateNewTimeEntryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CreateNewTimeEntryAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.DateTime date) {
            this.CreateNewTimeEntryAsync(authentication, date, null);
        }
        
        public void CreateNewTimeEntryAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.DateTime date, object userState) {
            if ((this.onBeginCreateNewTimeEntryDelegate == null)) {
                this.onBeginCreateNewTimeEntryDelegate = new BeginOperationDelegate(this.OnBeginCreateNewTimeEntry);
            }
            if ((this.onEndCreateNewTimeEntryDelegate == null)) {
                this.onEndCreateNewTimeEntryDelegate = new EndOperationDelegate(this.OnEndCreateNewTimeEntry);
            }
            if ((this.onCreateNewTimeEntryCompletedDelegate == null)) {
                this.onCreateNewTimeEntryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCreateNewTimeEntryCompleted);
            }
            base.InvokeAsync(this.onBeginCreateNewTimeEntryDelegate, new object[] {
                        authentication,
                        date}, this.onEndCreateNewTimeEntryDelegate, this.onCreateNewTimeEntryCompletedDelegate, userState);
        }
        
        public System.Collections.Generic.List<TellaLin.Core.Services.TimeEntryService.Dto.TimeEntryDto> SearchTimeEntries(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySearchDto search) {
            return base.Channel.SearchTimeEntries(out fault, authentication, search);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSearchTimeEntries(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySearchDto search, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSearchTimeEntries(authentication, search, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<TellaLin.Core.Services.TimeEntryService.Dto.TimeEntryDto> EndSearchTimeEntries(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return base.Channel.EndSearchTimeEntries(out fault, result);
        }
        
        private System.IAsyncResult OnBeginSearchTimeEntries(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySearchDto search = ((TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySearchDto)(inValues[1]));
            return this.BeginSearchTimeEntries(authentication, search, callback, asyncState);
        }
        
        private object[] OnEndSearchTimeEntries(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault = this.GetDefaultValueForInitialization<TellaLin.Core.Services.AuthenticationService.Dto.TpFault>();
            System.Collections.Generic.List<TellaLin.Core.Services.TimeEntryService.Dto.TimeEntryDto> retVal = this.EndSearchTimeEntries(out fault, result);
            return new object[] {
                    fault,
                    retVal};
        }
        
        private void OnSearchTimeEntriesCompleted(object state) {
            if ((this.SearchTimeEntriesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SearchTimeEntriesCompleted(this, new SearchTimeEntriesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SearchTimeEntriesAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySearchDto search) {
            this.SearchTimeEntriesAsync(authentication, search, null);
        }
        
        public void SearchTimeEntriesAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySearchDto search, object userState) {
            if ((this.onBeginSearchTimeEntriesDelegate == null)) {
                this.onBeginSearchTimeEntriesDelegate = new BeginOperationDelegate(this.OnBeginSearchTimeEntries);
            }
            if ((this.onEndSearchTimeEntriesDelegate == null)) {
                this.onEndSearchTimeEntriesDelegate = new EndOperationDelegate(this.OnEndSearchTimeEntries);
            }
            if ((this.onSearchTimeEntriesCompletedDelegate == null)) {
                this.onSearchTimeEntriesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSearchTimeEntriesCompleted);
            }
            base.InvokeAsync(this.onBeginSearchTimeEntriesDelegate, new object[] {
                        authentication,
                        search}, this.onEndSearchTimeEntriesDelegate, this.onSearchTimeEntriesCompletedDelegate, userState);
        }
        
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault DeleteTimeEntries(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> timeEntryIds) {
            return base.Channel.DeleteTimeEntries(authentication, timeEntryIds);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginDeleteTimeEntries(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> timeEntryIds, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteTimeEntries(authentication, timeEntryIds, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault EndDeleteTimeEntries(System.IAsyncResult result) {
            return base.Channel.EndDeleteTimeEntries(result);
        }
        
        private System.IAsyncResult OnBeginDeleteTimeEntries(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            System.Collections.Generic.List<System.Guid> timeEntryIds = ((System.Collections.Generic.List<System.Guid>)(inValues[1]));
            return this.BeginDeleteTimeEntries(authentication, timeEntryIds, callback, asyncState);
        }
        
        private object[] OnEndDeleteTimeEntries(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault retVal = this.EndDeleteTimeEntries(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteTimeEntriesCompleted(object state) {
            if ((this.DeleteTimeEntriesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DeleteTimeEntriesCompleted(this, new DeleteTimeEntriesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteTimeEntriesAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> timeEntryIds) {
            this.DeleteTimeEntriesAsync(authentication, timeEntryIds, null);
        }
        
        public void DeleteTimeEntriesAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> timeEntryIds, object userState) {
            if ((this.onBeginDeleteTimeEntriesDelegate == null)) {
                this.onBeginDeleteTimeEntriesDelegate = new BeginOperationDelegate(this.OnBeginDeleteTimeEntries);
            }
            if ((this.onEndDeleteTimeEntriesDelegate == null)) {
                this.onEndDeleteTimeEntriesDelegate = new EndOperationDelegate(this.OnEndDeleteTimeEntries);
            }
            if ((this.onDeleteTimeEntriesCompletedDelegate == null)) {
                this.onDeleteTimeEntriesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteTimeEntriesCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteTimeEntriesDelegate, new object[] {
                        authentication,
                        timeEntryIds}, this.onEndDeleteTimeEntriesDelegate, this.onDeleteTimeEntriesCompletedDelegate, userState);
        }
        
        public TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySaveResultDto ValidateAndSaveTimeEntry(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySaveDto timeEntry) {
            return base.Channel.ValidateAndSaveTimeEntry(out fault, authentication, timeEntry);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginValidateAndSaveTimeEntry(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySaveDto timeEntry, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginValidateAndSaveTimeEntry(authentication, timeEntry, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySaveResultDto EndValidateAndSaveTimeEntry(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return base.Channel.EndValidateAndSaveTimeEntry(out fault, result);
        }
        
        private System.IAsyncResult OnBeginValidateAndSaveTimeEntry(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySaveDto timeEntry = ((TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySaveDto)(inValues[1]));
            return this.BeginValidateAndSaveTimeEntry(authentication, timeEntry, callback, asyncState);
        }
        
        private object[] OnEndValidateAndSaveTimeEntry(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault = this.GetDefaultValueForInitialization<TellaLin.Core.Services.AuthenticationService.Dto.TpFault>();
            TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySaveResultDto retVal = this.EndValidateAndSaveTimeEntry(out fault, result);
            return new object[] {
                    fault,
                    retVal};
        }
        
        private void OnValidateAndSaveTimeEntryCompleted(object state) {
            if ((this.ValidateAndSaveTimeEntryCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ValidateAndSaveTimeEntryCompleted(this, new ValidateAndSaveTimeEntryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ValidateAndSaveTimeEntryAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySaveDto timeEntry) {
            this.ValidateAndSaveTimeEntryAsync(authentication, timeEntry, null);
        }
        
        public void ValidateAndSaveTimeEntryAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySaveDto timeEntry, object userState) {
            if ((this.onBeginValidateAndSaveTimeEntryDelegate == null)) {
                this.onBeginValidateAndSaveTimeEntryDelegate = new BeginOperationDelegate(this.OnBeginValidateAndSaveTimeEntry);
            }
            if ((this.onEndValidateAndSaveTimeEntryDelegate == null)) {
                this.onEndValidateAndSaveTimeEntryDelegate = new EndOperationDelegate(this.OnEndValidateAndSaveTimeEntry);
            }
            if ((this.onValidateAndSaveTimeEntryCompletedDelegate == null)) {
                this.onValidateAndSaveTimeEntryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnValidateAndSaveTimeEntryCompleted);
            }
            base.InvokeAsync(this.onBeginValidateAndSaveTimeEntryDelegate, new object[] {
                        authentication,
                        timeEntry}, this.onEndValidateAndSaveTimeEntryDelegate, this.onValidateAndSaveTimeEntryCompletedDelegate, userState);
        }
        
        public TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySaveResultDto ValidateAndSaveTimeEntrySeries(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySeriesDto timeEntrySeries) {
            return base.Channel.ValidateAndSaveTimeEntrySeries(out fault, authentication, timeEntrySeries);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginValidateAndSaveTimeEntrySeries(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySeriesDto timeEntrySeries, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginValidateAndSaveTimeEntrySeries(authentication, timeEntrySeries, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySaveResultDto EndValidateAndSaveTimeEntrySeries(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return base.Channel.EndValidateAndSaveTimeEntrySeries(out fault, result);
        }
        
        private System.IAsyncResult OnBeginValidateAndSaveTimeEntrySeries(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySeriesDto timeEntrySeries = ((TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySeriesDto)(inValues[1]));
            return this.BeginValidateAndSaveTimeEntrySeries(authentication, timeEntrySeries, callback, asyncState);
        }
        
        private object[] OnEndValidateAndSaveTimeEntrySeries(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault = this.GetDefaultValueForInitialization<TellaLin.Core.Services.AuthenticationService.Dto.TpFault>();
            TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySaveResultDto retVal = this.EndValidateAndSaveTimeEntrySeries(out fault, result);
            return new object[] {
                    fault,
                    retVal};
        }
        
        private void OnValidateAndSaveTimeEntrySeriesCompleted(object state) {
            if ((this.ValidateAndSaveTimeEntrySeriesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ValidateAndSaveTimeEntrySeriesCompleted(this, new ValidateAndSaveTimeEntrySeriesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ValidateAndSaveTimeEntrySeriesAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySeriesDto timeEntrySeries) {
            this.ValidateAndSaveTimeEntrySeriesAsync(authentication, timeEntrySeries, null);
        }
        
        public void ValidateAndSaveTimeEntrySeriesAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySeriesDto timeEntrySeries, object userState) {
            if ((this.onBeginValidateAndSaveTimeEntrySeriesDelegate == null)) {
                this.onBeginValidateAndSaveTimeEntrySeriesDelegate = new BeginOperationDelegate(this.OnBeginValidateAndSaveTimeEntrySeries);
            }
            if ((this.onEndValidateAndSaveTimeEntrySeriesDelegate == null)) {
                this.onEndValidateAndSaveTimeEntrySeriesDelegate = new EndOperationDelegate(this.OnEndValidateAndSaveTimeEntrySeries);
            }
            if ((this.onValidateAndSaveTimeEntrySeriesCompletedDelegate == null)) {
                this.onValidateAndSaveTimeEntrySeriesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnValidateAndSaveTimeEntrySeriesCompleted);
            }
            base.InvokeAsync(this.onBeginValidateAndSaveTimeEntrySeriesDelegate, new object[] {
                        authentication,
                        timeEntrySeries}, this.onEndValidateAndSaveTimeEntrySeriesDelegate, this.onValidateAndSaveTimeEntrySeriesCompletedDelegate, userState);
        }
        
        public TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySaveResultDto ValidateAndSaveTimeEntryCopies(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySaveDto timeEntry) {
            return base.Channel.ValidateAndSaveTimeEntryCopies(out fault, authentication, timeEntry);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginValidateAndSaveTimeEntryCopies(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySaveDto timeEntry, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginValidateAndSaveTimeEntryCopies(authentication, timeEntry, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySaveResultDto EndValidateAndSaveTimeEntryCopies(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return base.Channel.EndValidateAndSaveTimeEntryCopies(out fault, result);
        }
        
        private System.IAsyncResult OnBeginValidateAndSaveTimeEntryCopies(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySaveDto timeEntry = ((TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySaveDto)(inValues[1]));
            return this.BeginValidateAndSaveTimeEntryCopies(authentication, timeEntry, callback, asyncState);
        }
        
        private object[] OnEndValidateAndSaveTimeEntryCopies(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault = this.GetDefaultValueForInitialization<TellaLin.Core.Services.AuthenticationService.Dto.TpFault>();
            TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySaveResultDto retVal = this.EndValidateAndSaveTimeEntryCopies(out fault, result);
            return new object[] {
                    fault,
                    retVal};
        }
        
        private void OnValidateAndSaveTimeEntryCopiesCompleted(object state) {
            if ((this.ValidateAndSaveTimeEntryCopiesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ValidateAndSaveTimeEntryCopiesCompleted(this, new ValidateAndSaveTimeEntryCopiesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ValidateAndSaveTimeEntryCopiesAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySaveDto timeEntry) {
            this.ValidateAndSaveTimeEntryCopiesAsync(authentication, timeEntry, null);
        }
        
        public void ValidateAndSaveTimeEntryCopiesAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySaveDto timeEntry, object userState) {
            if ((this.onBeginValidateAndSaveTimeEntryCopiesDelegate == null)) {
                this.onBeginValidateAndSaveTimeEntryCopiesDelegate = new BeginOperationDelegate(this.OnBeginValidateAndSaveTimeEntryCopies);
            }
            if ((this.onEndValidateAndSaveTimeEntryCopiesDelegate == null)) {
                this.onEndValidateAndSaveTimeEntryCopiesDelegate = new EndOperationDelegate(this.OnEndValidateAndSaveTimeEntryCopies);
            }
            if ((this.onValidateAndSaveTimeEntryCopiesCompletedDelegate == null)) {
                this.onValidateAndSaveTimeEntryCopiesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnValidateAndSaveTimeEntryCopiesCompleted);
            }
            base.InvokeAsync(this.onBeginValidateAndSaveTimeEntryCopiesDelegate, new object[] {
                        authentication,
                        timeEntry}, this.onEndValidateAndSaveTimeEntryCopiesDelegate, this.onValidateAndSaveTimeEntryCopiesCompletedDelegate, userState);
        }
        
        public TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySaveResultDto ValidateAndSaveRestrictedTimeEntry(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.TimeEntryService.Dto.TimeEntryRestrictedSaveDto timeEntry) {
            return base.Channel.ValidateAndSaveRestrictedTimeEntry(out fault, authentication, timeEntry);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginValidateAndSaveRestrictedTimeEntry(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.TimeEntryService.Dto.TimeEntryRestrictedSaveDto timeEntry, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginValidateAndSaveRestrictedTimeEntry(authentication, timeEntry, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySaveResultDto EndValidateAndSaveRestrictedTimeEntry(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return base.Channel.EndValidateAndSaveRestrictedTimeEntry(out fault, result);
        }
        
        private System.IAsyncResult OnBeginValidateAndSaveRestrictedTimeEntry(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            TellaLin.Core.Services.TimeEntryService.Dto.TimeEntryRestrictedSaveDto timeEntry = ((TellaLin.Core.Services.TimeEntryService.Dto.TimeEntryRestrictedSaveDto)(inValues[1]));
            return this.BeginValidateAndSaveRestrictedTimeEntry(authentication, timeEntry, callback, asyncState);
        }
        
        private object[] OnEndValidateAndSaveRestrictedTimeEntry(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault = this.GetDefaultValueForInitialization<TellaLin.Core.Services.AuthenticationService.Dto.TpFault>();
            TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySaveResultDto retVal = this.EndValidateAndSaveRestrictedTimeEntry(out fault, result);
            return new object[] {
                    fault,
                    retVal};
        }
        
        private void OnValidateAndSaveRestrictedTimeEntryCompleted(object state) {
            if ((this.ValidateAndSaveRestrictedTimeEntryCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ValidateAndSaveRestrictedTimeEntryCompleted(this, new ValidateAndSaveRestrictedTimeEntryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ValidateAndSaveRestrictedTimeEntryAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.TimeEntryService.Dto.TimeEntryRestrictedSaveDto timeEntry) {
            this.ValidateAndSaveRestrictedTimeEntryAsync(authentication, timeEntry, null);
        }
        
        public void ValidateAndSaveRestrictedTimeEntryAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.TimeEntryService.Dto.TimeEntryRestrictedSaveDto timeEntry, object userState) {
            if ((this.onBeginValidateAndSaveRestrictedTimeEntryDelegate == null)) {
                this.onBeginValidateAndSaveRestrictedTimeEntryDelegate = new BeginOperationDelegate(this.OnBeginValidateAndSaveRestrictedTimeEntry);
            }
            if ((this.onEndValidateAndSaveRestrictedTimeEntryDelegate == null)) {
                this.onEndValidateAndSaveRestrictedTimeEntryDelegate = new EndOperationDelegate(this.OnEndValidateAndSaveRestrictedTimeEntry);
            }
            if ((this.onValidateAndSaveRestrictedTimeEntryCompletedDelegate == null)) {
                this.onValidateAndSaveRestrictedTimeEntryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnValidateAndSaveRestrictedTimeEntryCompleted);
            }
            base.InvokeAsync(this.onBeginValidateAndSaveRestrictedTimeEntryDelegate, new object[] {
                        authentication,
                        timeEntry}, this.onEndValidateAndSaveRestrictedTimeEntryDelegate, this.onValidateAndSaveRestrictedTimeEntryCompletedDelegate, userState);
        }
        
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault AssignTimeEntriesToCustomer(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> timeEntryIds, System.Guid customerId) {
            return base.Channel.AssignTimeEntriesToCustomer(authentication, timeEntryIds, customerId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAssignTimeEntriesToCustomer(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> timeEntryIds, System.Guid customerId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAssignTimeEntriesToCustomer(authentication, timeEntryIds, customerId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault EndAssignTimeEntriesToCustomer(System.IAsyncResult result) {
            return base.Channel.EndAssignTimeEntriesToCustomer(result);
        }
        
        private System.IAsyncResult OnBeginAssignTimeEntriesToCustomer(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            System.Collections.Generic.List<System.Guid> timeEntryIds = ((System.Collections.Generic.List<System.Guid>)(inValues[1]));
            System.Guid customerId = ((System.Guid)(inValues[2]));
            return this.BeginAssignTimeEntriesToCustomer(authentication, timeEntryIds, customerId, callback, asyncState);
        }
        
        private object[] OnEndAssignTimeEntriesToCustomer(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault retVal = this.EndAssignTimeEntriesToCustomer(result);
            return new object[] {
                    retVal};
        }
        
        private void OnAssignTimeEntriesToCustomerCompleted(object state) {
            if ((this.AssignTimeEntriesToCustomerCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.AssignTimeEntriesToCustomerCompleted(this, new AssignTimeEntriesToCustomerCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void AssignTimeEntriesToCustomerAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> timeEntryIds, System.Guid customerId) {
            this.AssignTimeEntriesToCustomerAsync(authentication, timeEntryIds, customerId, null);
        }
        
        public void AssignTimeEntriesToCustomerAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> timeEntryIds, System.Guid customerId, object userState) {
            if ((this.onBeginAssignTimeEntriesToCustomerDelegate == null)) {
                this.onBeginAssignTimeEntriesToCustomerDelegate = new BeginOperationDelegate(this.OnBeginAssignTimeEntriesToCustomer);
            }
            if ((this.onEndAssignTimeEntriesToCustomerDelegate == null)) {
                this.onEndAssignTimeEntriesToCustomerDelegate = new EndOperationDelegate(this.OnEndAssignTimeEntriesToCustomer);
            }
            if ((this.onAssignTimeEntriesToCustomerCompletedDelegate == null)) {
                this.onAssignTimeEntriesToCustomerCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAssignTimeEntriesToCustomerCompleted);
            }
            base.InvokeAsync(this.onBeginAssignTimeEntriesToCustomerDelegate, new object[] {
                        authentication,
                        timeEntryIds,
                        customerId}, this.onEndAssignTimeEntriesToCustomerDelegate, this.onAssignTimeEntriesToCustomerCompletedDelegate, userState);
        }
        
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault AssignTimeEntriesToProjects(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> timeEntryIds, System.Guid projectId, System.Guid taskId) {
            return base.Channel.AssignTimeEntriesToProjects(authentication, timeEntryIds, projectId, taskId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAssignTimeEntriesToProjects(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> timeEntryIds, System.Guid projectId, System.Guid taskId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAssignTimeEntriesToProjects(authentication, timeEntryIds, projectId, taskId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault EndAssignTimeEntriesToProjects(System.IAsyncResult result) {
            return base.Channel.EndAssignTimeEntriesToProjects(result);
        }
        
        private System.IAsyncResult OnBeginAssignTimeEntriesToProjects(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            System.Collections.Generic.List<System.Guid> timeEntryIds = ((System.Collections.Generic.List<System.Guid>)(inValues[1]));
            System.Guid projectId = ((System.Guid)(inValues[2]));
            System.Guid taskId = ((System.Guid)(inValues[3]));
            return this.BeginAssignTimeEntriesToProjects(authentication, timeEntryIds, projectId, taskId, callback, asyncState);
        }
        
        private object[] OnEndAssignTimeEntriesToProjects(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault retVal = this.EndAssignTimeEntriesToProjects(result);
            return new object[] {
                    retVal};
        }
        
        private void OnAssignTimeEntriesToProjectsCompleted(object state) {
            if ((this.AssignTimeEntriesToProjectsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.AssignTimeEntriesToProjectsCompleted(this, new AssignTimeEntriesToProjectsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void AssignTimeEntriesToProjectsAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> timeEntryIds, System.Guid projectId, System.Guid taskId) {
            this.AssignTimeEntriesToProjectsAsync(authentication, timeEntryIds, projectId, taskId, null);
        }
        
        public void AssignTimeEntriesToProjectsAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> timeEntryIds, System.Guid projectId, System.Guid taskId, object userState) {
            if ((this.onBeginAssignTimeEntriesToProjectsDelegate == null)) {
                this.onBeginAssignTimeEntriesToProjectsDelegate = new BeginOperationDelegate(this.OnBeginAssignTimeEntriesToProjects);
            }
            if ((this.onEndAssignTimeEntriesToProjectsDelegate == null)) {
                this.onEndAssignTimeEntriesToProjectsDelegate = new EndOperationDelegate(this.OnEndAssignTimeEntriesToProjects);
            }
            if ((this.onAssignTimeEntriesToProjectsCompletedDelegate == null)) {
                this.onAssignTimeEntriesToProjectsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAssignTimeEntriesToProjectsCompleted);
            }
            base.InvokeAsync(this.onBeginAssignTimeEntriesToProjectsDelegate, new object[] {
                        authentication,
                        timeEntryIds,
                        projectId,
                        taskId}, this.onEndAssignTimeEntriesToProjectsDelegate, this.onAssignTimeEntriesToProjectsCompletedDelegate, userState);
        }
        
        public System.Collections.Generic.List<TellaLin.Core.Services.TimeEntryService.Dto.TimeEntryDto> LoadTimeEntries(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> timeEntryIds) {
            return base.Channel.LoadTimeEntries(out fault, authentication, timeEntryIds);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginLoadTimeEntries(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> timeEntryIds, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLoadTimeEntries(authentication, timeEntryIds, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<TellaLin.Core.Services.TimeEntryService.Dto.TimeEntryDto> EndLoadTimeEntries(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return base.Channel.EndLoadTimeEntries(out fault, result);
        }
        
        private System.IAsyncResult OnBeginLoadTimeEntries(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            System.Collections.Generic.List<System.Guid> timeEntryIds = ((System.Collections.Generic.List<System.Guid>)(inValues[1]));
            return this.BeginLoadTimeEntries(authentication, timeEntryIds, callback, asyncState);
        }
        
        private object[] OnEndLoadTimeEntries(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault = this.GetDefaultValueForInitialization<TellaLin.Core.Services.AuthenticationService.Dto.TpFault>();
            System.Collections.Generic.List<TellaLin.Core.Services.TimeEntryService.Dto.TimeEntryDto> retVal = this.EndLoadTimeEntries(out fault, result);
            return new object[] {
                    fault,
                    retVal};
        }
        
        private void OnLoadTimeEntriesCompleted(object state) {
            if ((this.LoadTimeEntriesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.LoadTimeEntriesCompleted(this, new LoadTimeEntriesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void LoadTimeEntriesAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> timeEntryIds) {
            this.LoadTimeEntriesAsync(authentication, timeEntryIds, null);
        }
        
        public void LoadTimeEntriesAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> timeEntryIds, object userState) {
            if ((this.onBeginLoadTimeEntriesDelegate == null)) {
                this.onBeginLoadTimeEntriesDelegate = new BeginOperationDelegate(this.OnBeginLoadTimeEntries);
            }
            if ((this.onEndLoadTimeEntriesDelegate == null)) {
                this.onEndLoadTimeEntriesDelegate = new EndOperationDelegate(this.OnEndLoadTimeEntries);
            }
            if ((this.onLoadTimeEntriesCompletedDelegate == null)) {
                this.onLoadTimeEntriesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLoadTimeEntriesCompleted);
            }
            base.InvokeAsync(this.onBeginLoadTimeEntriesDelegate, new object[] {
                        authentication,
                        timeEntryIds}, this.onEndLoadTimeEntriesDelegate, this.onLoadTimeEntriesCompletedDelegate, userState);
        }
        
        public bool CheckTimeEntryOverlapping(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.TimeEntryService.Dto.TimeEntryDto entryToCheckOverlapping) {
            return base.Channel.CheckTimeEntryOverlapping(out fault, authentication, entryToCheckOverlapping);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginCheckTimeEntryOverlapping(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.TimeEntryService.Dto.TimeEntryDto entryToCheckOverlapping, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCheckTimeEntryOverlapping(authentication, entryToCheckOverlapping, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndCheckTimeEntryOverlapping(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return base.Channel.EndCheckTimeEntryOverlapping(out fault, result);
        }
        
        private System.IAsyncResult OnBeginCheckTimeEntryOverlapping(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            TellaLin.Core.Services.TimeEntryService.Dto.TimeEntryDto entryToCheckOverlapping = ((TellaLin.Core.Services.TimeEntryService.Dto.TimeEntryDto)(inValues[1]));
            return this.BeginCheckTimeEntryOverlapping(authentication, entryToCheckOverlapping, callback, asyncState);
        }
        
        private object[] OnEndCheckTimeEntryOverlapping(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault = this.GetDefaultValueForInitialization<TellaLin.Core.Services.AuthenticationService.Dto.TpFault>();
            bool retVal = this.EndCheckTimeEntryOverlapping(out fault, result);
            return new object[] {
                    fault,
                    retVal};
        }
        
        private void OnCheckTimeEntryOverlappingCompleted(object state) {
            if ((this.CheckTimeEntryOverlappingCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.CheckTimeEntryOverlappingCompleted(this, new CheckTimeEntryOverlappingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CheckTimeEntryOverlappingAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.TimeEntryService.Dto.TimeEntryDto entryToCheckOverlapping) {
            this.CheckTimeEntryOverlappingAsync(authentication, entryToCheckOverlapping, null);
        }
        
        public void CheckTimeEntryOverlappingAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.TimeEntryService.Dto.TimeEntryDto entryToCheckOverlapping, object userState) {
            if ((this.onBeginCheckTimeEntryOverlappingDelegate == null)) {
                this.onBeginCheckTimeEntryOverlappingDelegate = new BeginOperationDelegate(this.OnBeginCheckTimeEntryOverlapping);
            }
            if ((this.onEndCheckTimeEntryOverlappingDelegate == null)) {
                this.onEndCheckTimeEntryOverlappingDelegate = new EndOperationDelegate(this.OnEndCheckTimeEntryOverlapping);
            }
            if ((this.onCheckTimeEntryOverlappingCompletedDelegate == null)) {
                this.onCheckTimeEntryOverlappingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCheckTimeEntryOverlappingCompleted);
            }
            base.InvokeAsync(this.onBeginCheckTimeEntryOverlappingDelegate, new object[] {
                        authentication,
                        entryToCheckOverlapping}, this.onEndCheckTimeEntryOverlappingDelegate, this.onCheckTimeEntryOverlappingCompletedDelegate, userState);
        }
        
        public System.DateTime Sanity(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            return base.Channel.Sanity(out fault);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSanity(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSanity(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.DateTime EndSanity(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return base.Channel.EndSanity(out fault, result);
        }
        
        private System.IAsyncResult OnBeginSanity(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginSanity(callback, asyncState);
        }
        
        private object[] OnEndSanity(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault = this.GetDefaultValueForInitialization<TellaLin.Core.Services.AuthenticationService.Dto.TpFault>();
            System.DateTime retVal = this.EndSanity(out fault, result);
            return new object[] {
                    fault,
                    retVal};
        }
        
        private void OnSanityCompleted(object state) {
            if ((this.SanityCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SanityCompleted(this, new SanityCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SanityAsync() {
            this.SanityAsync(null);
        }
        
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
