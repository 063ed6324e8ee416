namespace TellaLin.Core.Wcf.Client.SummaryService {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class SummaryServiceClient : System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.SummaryService.ISummaryService>, TellaLin.Core.Wcf.Client.SummaryService.ISummaryService {
        
        private System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.SummaryService.ISummaryService>.BeginOperationDelegate onBeginLoadDailySummariesDelegate;
        
        private System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.SummaryService.ISummaryService>.EndOperationDelegate onEndLoadDailySummariesDelegate;
        
        private System.Threading.SendOrPostCallback onLoadDailySummariesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.SummaryService.ISummaryService>.BeginOperationDelegate onBeginLoadMonthlySummaryDelegate;
        
        private System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.SummaryService.ISummaryService>.EndOperationDelegate onEndLoadMonthlySummaryDelegate;
        
        private System.Threading.SendOrPostCallback onLoadMonthlySummaryCompletedDelegate;
        
        private System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.SummaryService.ISummaryService>.BeginOperationDelegate onBeginGetSummaryLocksDelegate;
        
        private System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.SummaryService.ISummaryService>.EndOperationDelegate onEndGetSummaryLocksDelegate;
        
        private System.Threading.SendOrPostCallback onGetSummaryLocksCompletedDelegate;
        
        private System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.SummaryService.ISummaryService>.BeginOperationDelegate onBeginSetSummaryLocksDelegate;
        
        private System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.SummaryService.ISummaryService>.EndOperationDelegate onEndSetSummaryLocksDelegate;
        
        private System.Threading.SendOrPostCallback onSetSummaryLocksCompletedDelegate;
        
        private System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.SummaryService.ISummaryService>.BeginOperationDelegate onBeginLoadTimeAccountsDelegate;
        
        private System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.SummaryService.ISummaryService>.EndOperationDelegate onEndLoadTimeAccountsDelegate;
        
        private System.Threading.SendOrPostCallback onLoadTimeAccountsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.SummaryService.ISummaryService>.BeginOperationDelegate onBeginLoadYearlySummaryDelegate;
        
        private System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.SummaryService.ISummaryService>.EndOperationDelegate onEndLoadYearlySummaryDelegate;
        
        private System.Threading.SendOrPostCallback onLoadYearlySummaryCompletedDelegate;
        
        private System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.SummaryService.ISummaryService>.BeginOperationDelegate onBeginLoadAllYearlySummariesDelegate;
        
        private System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.SummaryService.ISummaryService>.EndOperationDelegate onEndLoadAllYearlySummariesDelegate;
        
        private System.Threading.SendOrPostCallback onLoadAllYearlySummariesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.SummaryService.ISummaryService>.BeginOperationDelegate onBeginSaveMonthlySummaryDelegate;
        
        private System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.SummaryService.ISummaryService>.EndOperationDelegate onEndSaveMonthlySummaryDelegate;
        
        private System.Threading.SendOrPostCallback onSaveMonthlySummaryCompletedDelegate;
        
        private System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.SummaryService.ISummaryService>.BeginOperationDelegate onBeginSaveYearlySummaryDelegate;
        
        private System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.SummaryService.ISummaryService>.EndOperationDelegate onEndSaveYearlySummaryDelegate;
        
        private System.Threading.SendOrPostCallback onSaveYearlySummaryCompletedDelegate;
        
        private System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.SummaryService.ISummaryService>.BeginOperationDelegate onBeginSanityDelegate;
        
        private System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.SummaryService.ISummaryService>.EndOperationDelegate onEndSanityDelegate;
        
        private System.Threading.SendOrPostCallback onSanityCompletedDelegate;
        
        public SummaryServiceClient() {
        }
        
        public SummaryServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SummaryServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SummaryServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SummaryServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

		#region Events

		public event System.EventHandler<LoadDailySummariesCompletedEventArgs> LoadDailySummariesCompleted;
        
        public event System.EventHandler<LoadMonthlySummaryCompletedEventArgs> LoadMonthlySummaryCompleted;
        
        public event System.EventHandler<GetSummaryLocksCompletedEventArgs> GetSummaryLocksCompleted;
        
        public event System.EventHandler<SetSummaryLocksCompletedEventArgs> SetSummaryLocksCompleted;
        
        public event System.EventHandler<LoadTimeAccountsCompletedEventArgs> LoadTimeAccountsCompleted;
        
        public event System.EventHandler<LoadYearlySummaryCompletedEventArgs> LoadYearlySummaryCompleted;
        
        public event System.EventHandler<LoadAllYearlySummariesCompletedEventArgs> LoadAllYearlySummariesCompleted;
        
        public event System.EventHandler<SaveMonthlySummaryCompletedEventArgs> SaveMonthlySummaryCompleted;
        
        public event System.EventHandler<SaveYearlySummaryCompletedEventArgs> SaveYearlySummaryCompleted;
        
        public event System.EventHandler<SanityCompletedEventArgs> SanityCompleted;

		#endregion

		#region Methods

		public System.Collections.Generic.List<TellaLin.Core.Services.SummaryService.Dto.DailySummaryDto> LoadDailySummaries(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.DateTime startDate, System.DateTime endDate) {
            return base.Channel.LoadDailySummaries(out fault, authentication, startDate, endDate);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginLoadDailySummaries(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.DateTime startDate, System.DateTime endDate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLoadDailySummaries(authentication, startDate, endDate, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<TellaLin.Core.Services.SummaryService.Dto.DailySummaryDto> EndLoadDailySummaries(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return base.Channel.EndLoadDailySummaries(out fault, result);
        }
        
        private System.IAsyncResult OnBeginLoadDailySummaries(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            System.DateTime startDate = ((System.DateTime)(inValues[1]));
            System.DateTime endDate = ((System.DateTime)(inValues[2]));
            return this.BeginLoadDailySummaries(authentication, startDate, endDate, callback, asyncState);
        }
        
        private object[] OnEndLoadDailySummaries(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
            System.Collections.Generic.List<TellaLin.Core.Services.SummaryService.Dto.DailySummaryDto> retVal = this.EndLoadDailySummaries(out fault, result);
            return new object[] {
                    fault,
                    retVal};
        }
        
        private void OnLoadDailySummariesCompleted(object state) {
            if ((this.LoadDailySummariesCompleted != null)) {
                System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.SummaryService.ISummaryService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.SummaryService.ISummaryService>.InvokeAsyncCompletedEventArgs)(state));
                this.LoadDailySummariesCompleted(this, new LoadDailySummariesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void LoadDailySummariesAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.DateTime startDate, System.DateTime endDate) {
            this.LoadDailySummariesAsync(authentication, startDate, endDate, null);
        }
        
        public void LoadDailySummariesAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.DateTime startDate, System.DateTime endDate, object userState) {
            if ((this.onBeginLoadDailySummariesDelegate == null)) {
                this.onBeginLoadDailySummariesDelegate = new System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.SummaryService.ISummaryService>.BeginOperationDelegate(this.OnBeginLoadDailySummaries);
            }
            if ((this.onEndLoadDailySummariesDelegate == null)) {
                this.onEndLoadDailySummariesDelegate = new System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.SummaryService.ISummaryService>.EndOperationDelegate(this.OnEndLoadDailySummaries);
            }
            if ((this.onLoadDailySummariesCompletedDelegate == null)) {
                this.onLoadDailySummariesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLoadDailySummariesCompleted);
            }
            base.InvokeAsync(this.onBeginLoadDailySummariesDelegate, new object[] {
                        authentication,
                        startDate,
                        endDate}, this.onEndLoadDailySummariesDelegate, this.onLoadDailySummariesCompletedDelegate, userState);
        }
        
        public TellaLin.Core.Services.SummaryService.Dto.MonthlySummaryDto LoadMonthlySummary(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Nullable<System.DateTime> referenceDate) {
            return base.Channel.LoadMonthlySummary(out fault, authentication, referenceDate);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginLoadMonthlySummary(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Nullable<System.DateTime> referenceDate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLoadMonthlySummary(authentication, referenceDate, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TellaLin.Core.Services.SummaryService.Dto.MonthlySummaryDto EndLoadMonthlySummary(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return base.Channel.EndLoadMonthlySummary(out fault, result);
        }
        
        private System.IAsyncResult OnBeginLoadMonthlySummary(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            System.Nullable<System.DateTime> referenceDate = ((System.Nullable<System.DateTime>)(inValues[1]));
            return this.BeginLoadMonthlySummary(authentication, referenceDate, callback, asyncState);
        }
        
        private object[] OnEndLoadMonthlySummary(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
            TellaLin.Core.Services.SummaryService.Dto.MonthlySummaryDto retVal = this.EndLoadMonthlySummary(out fault, result);
            return new object[] {
                    fault,
                    retVal};
        }
        
        private void OnLoadMonthlySummaryCompleted(object state) {
            if ((this.LoadMonthlySummaryCompleted != null)) {
                System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.SummaryService.ISummaryService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.SummaryService.ISummaryService>.InvokeAsyncCompletedEventArgs)(state));
                this.LoadMonthlySummaryCompleted(this, new LoadMonthlySummaryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void LoadMonthlySummaryAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Nullable<System.DateTime> referenceDate) {
            this.LoadMonthlySummaryAsync(authentication, referenceDate, null);
        }
        
        public void LoadMonthlySummaryAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Nullable<System.DateTime> referenceDate, object userState) {
            if ((this.onBeginLoadMonthlySummaryDelegate == null)) {
                this.onBeginLoadMonthlySummaryDelegate = new System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.SummaryService.ISummaryService>.BeginOperationDelegate(this.OnBeginLoadMonthlySummary);
            }
            if ((this.onEndLoadMonthlySummaryDelegate == null)) {
                this.onEndLoadMonthlySummaryDelegate = new System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.SummaryService.ISummaryService>.EndOperationDelegate(this.OnEndLoadMonthlySummary);
            }
            if ((this.onLoadMonthlySummaryCompletedDelegate == null)) {
                this.onLoadMonthlySummaryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLoadMonthlySummaryCompleted);
            }
            base.InvokeAsync(this.onBeginLoadMonthlySummaryDelegate, new object[] {
                        authentication,
                        referenceDate}, this.onEndLoadMonthlySummaryDelegate, this.onLoadMonthlySummaryCompletedDelegate, userState);
        }
        
        public System.Collections.Generic.List<TellaLin.Core.Services.SummaryService.Dto.SummaryLockDto> GetSummaryLocks(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.AuthenticationService.Dto.UserSearchDto userFilter) {
            return base.Channel.GetSummaryLocks(out fault, authentication, userFilter);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetSummaryLocks(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.AuthenticationService.Dto.UserSearchDto userFilter, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSummaryLocks(authentication, userFilter, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<TellaLin.Core.Services.SummaryService.Dto.SummaryLockDto> EndGetSummaryLocks(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return base.Channel.EndGetSummaryLocks(out fault, result);
        }
        
        private System.IAsyncResult OnBeginGetSummaryLocks(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            TellaLin.Core.Services.AuthenticationService.Dto.UserSearchDto userFilter = ((TellaLin.Core.Services.AuthenticationService.Dto.UserSearchDto)(inValues[1]));
            return this.BeginGetSummaryLocks(authentication, userFilter, callback, asyncState);
        }
        
        private object[] OnEndGetSummaryLocks(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
            System.Collections.Generic.List<TellaLin.Core.Services.SummaryService.Dto.SummaryLockDto> retVal = this.EndGetSummaryLocks(out fault, result);
            return new object[] {
                    fault,
                    retVal};
        }
        
        private void OnGetSummaryLocksCompleted(object state) {
            if ((this.GetSummaryLocksCompleted != null)) {
                System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.SummaryService.ISummaryService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.SummaryService.ISummaryService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetSummaryLocksCompleted(this, new GetSummaryLocksCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetSummaryLocksAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.AuthenticationService.Dto.UserSearchDto userFilter) {
            this.GetSummaryLocksAsync(authentication, userFilter, null);
        }
        
        public void GetSummaryLocksAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.AuthenticationService.Dto.UserSearchDto userFilter, object userState) {
            if ((this.onBeginGetSummaryLocksDelegate == null)) {
                this.onBeginGetSummaryLocksDelegate = new System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.SummaryService.ISummaryService>.BeginOperationDelegate(this.OnBeginGetSummaryLocks);
            }
            if ((this.onEndGetSummaryLocksDelegate == null)) {
                this.onEndGetSummaryLocksDelegate = new System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.SummaryService.ISummaryService>.EndOperationDelegate(this.OnEndGetSummaryLocks);
            }
            if ((this.onGetSummaryLocksCompletedDelegate == null)) {
                this.onGetSummaryLocksCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSummaryLocksCompleted);
            }
            base.InvokeAsync(this.onBeginGetSummaryLocksDelegate, new object[] {
                        authentication,
                        userFilter}, this.onEndGetSummaryLocksDelegate, this.onGetSummaryLocksCompletedDelegate, userState);
        }
        
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault SetSummaryLocks(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Nullable<System.DateTime> lockedUpTo, System.Collections.Generic.List<System.Guid> userIds) {
            return base.Channel.SetSummaryLocks(authentication, lockedUpTo, userIds);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSetSummaryLocks(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Nullable<System.DateTime> lockedUpTo, System.Collections.Generic.List<System.Guid> userIds, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetSummaryLocks(authentication, lockedUpTo, userIds, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault EndSetSummaryLocks(System.IAsyncResult result) {
            return base.Channel.EndSetSummaryLocks(result);
        }
        
        private System.IAsyncResult OnBeginSetSummaryLocks(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            System.Nullable<System.DateTime> lockedUpTo = ((System.Nullable<System.DateTime>)(inValues[1]));
            System.Collections.Generic.List<System.Guid> userIds = ((System.Collections.Generic.List<System.Guid>)(inValues[2]));
            return this.BeginSetSummaryLocks(authentication, lockedUpTo, userIds, callback, asyncState);
        }
        
        private object[] OnEndSetSummaryLocks(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault retVal = this.EndSetSummaryLocks(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSetSummaryLocksCompleted(object state) {
            if ((this.SetSummaryLocksCompleted != null)) {
                System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.SummaryService.ISummaryService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.SummaryService.ISummaryService>.InvokeAsyncCompletedEventArgs)(state));
                this.SetSummaryLocksCompleted(this, new SetSummaryLocksCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SetSummaryLocksAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Nullable<System.DateTime> lockedUpTo, System.Collections.Generic.List<System.Guid> userIds) {
            this.SetSummaryLocksAsync(authentication, lockedUpTo, userIds, null);
        }
        
        public void SetSummaryLocksAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Nullable<System.DateTime> lockedUpTo, System.Collections.Generic.List<System.Guid> userIds, object userState) {
            if ((this.onBeginSetSummaryLocksDelegate == null)) {
                this.onBeginSetSummaryLocksDelegate = new System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.SummaryService.ISummaryService>.BeginOperationDelegate(this.OnBeginSetSummaryLocks);
            }
            if ((this.onEndSetSummaryLocksDelegate == null)) {
                this.onEndSetSummaryLocksDelegate = new System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.SummaryService.ISummaryService>.EndOperationDelegate(this.OnEndSetSummaryLocks);
            }
            if ((this.onSetSummaryLocksCompletedDelegate == null)) {
                this.onSetSummaryLocksCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetSummaryLocksCompleted);
            }
            base.InvokeAsync(this.onBeginSetSummaryLocksDelegate, new object[] {
                        authentication,
                        lockedUpTo,
                        userIds}, this.onEndSetSummaryLocksDelegate, this.onSetSummaryLocksCompletedDelegate, userState);
        }

		public System.Collections.Generic.List<TellaLin.Core.Services.SummaryService.Dto.TimeAccountDto> LoadTimeAccounts(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.AuthenticationService.Dto.UserSearchDto userSearch, System.Nullable<System.DateTime> referenceDate) {
            return base.Channel.LoadTimeAccounts(out fault, authentication, userSearch, referenceDate);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginLoadTimeAccounts(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.AuthenticationService.Dto.UserSearchDto userSearch, System.Nullable<System.DateTime> referenceDate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLoadTimeAccounts(authentication, userSearch, referenceDate, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<TellaLin.Core.Services.SummaryService.Dto.TimeAccountDto> EndLoadTimeAccounts(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return base.Channel.EndLoadTimeAccounts(out fault, result);
        }
        
        private System.IAsyncResult OnBeginLoadTimeAccounts(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            TellaLin.Core.Services.AuthenticationService.Dto.UserSearchDto userSearch = ((TellaLin.Core.Services.AuthenticationService.Dto.UserSearchDto)(inValues[1]));
            System.Nullable<System.DateTime> referenceDate = ((System.Nullable<System.DateTime>)(inValues[2]));
            return this.BeginLoadTimeAccounts(authentication, userSearch, referenceDate, callback, asyncState);
        }
        
        private object[] OnEndLoadTimeAccounts(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
            System.Collections.Generic.List<TellaLin.Core.Services.SummaryService.Dto.TimeAccountDto> retVal = this.EndLoadTimeAccounts(out fault, result);
            return new object[] {
                    fault,
                    retVal};
        }
        
        private void OnLoadTimeAccountsCompleted(object state) {
            if ((this.LoadTimeAccountsCompleted != null)) {
                System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.SummaryService.ISummaryService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.SummaryService.ISummaryService>.InvokeAsyncCompletedEventArgs)(state));
                this.LoadTimeAccountsCompleted(this, new LoadTimeAccountsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void LoadTimeAccountsAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.AuthenticationService.Dto.UserSearchDto userSearch, System.Nullable<System.DateTime> referenceDate) {
            this.LoadTimeAccountsAsync(authentication, userSearch, referenceDate, null);
        }
        
        public void LoadTimeAccountsAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.AuthenticationService.Dto.UserSearchDto userSearch, System.Nullable<System.DateTime> referenceDate, object userState) {
            if ((this.onBeginLoadTimeAccountsDelegate == null)) {
                this.onBeginLoadTimeAccountsDelegate = new System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.SummaryService.ISummaryService>.BeginOperationDelegate(this.OnBeginLoadTimeAccounts);
            }
            if ((this.onEndLoadTimeAccountsDelegate == null)) {
                this.onEndLoadTimeAccountsDelegate = new System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.SummaryService.ISummaryService>.EndOperationDelegate(this.OnEndLoadTimeAccounts);
            }
            if ((this.onLoadTimeAccountsCompletedDelegate == null)) {
                this.onLoadTimeAccountsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLoadTimeAccountsCompleted);
            }
            base.InvokeAsync(this.onBeginLoadTimeAccountsDelegate, new object[] {
                        authentication,
                        userSearch,
                        referenceDate}, this.onEndLoadTimeAccountsDelegate, this.onLoadTimeAccountsCompletedDelegate, userState);
        }
        
        public TellaLin.Core.Services.SummaryService.Dto.YearlySummaryDto LoadYearlySummary(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Nullable<System.DateTime> referenceDate) {
            return base.Channel.LoadYearlySummary(out fault, authentication, referenceDate);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginLoadYearlySummary(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Nullable<System.DateTime> referenceDate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLoadYearlySummary(authentication, referenceDate, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TellaLin.Core.Services.SummaryService.Dto.YearlySummaryDto EndLoadYearlySummary(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return base.Channel.EndLoadYearlySummary(out fault, result);
        }
        
        private System.IAsyncResult OnBeginLoadYearlySummary(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            System.Nullable<System.DateTime> referenceDate = ((System.Nullable<System.DateTime>)(inValues[1]));
            return this.BeginLoadYearlySummary(authentication, referenceDate, callback, asyncState);
        }
        
        private object[] OnEndLoadYearlySummary(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
            TellaLin.Core.Services.SummaryService.Dto.YearlySummaryDto retVal = this.EndLoadYearlySummary(out fault, result);
            return new object[] {
                    fault,
                    retVal};
        }
        
        private void OnLoadYearlySummaryCompleted(object state) {
            if ((this.LoadYearlySummaryCompleted != null)) {
                System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.SummaryService.ISummaryService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.SummaryService.ISummaryService>.InvokeAsyncCompletedEventArgs)(state));
                this.LoadYearlySummaryCompleted(this, new LoadYearlySummaryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void LoadYearlySummaryAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Nullable<System.DateTime> referenceDate) {
            this.LoadYearlySummaryAsync(authentication, referenceDate, null);
        }
        
        public void LoadYearlySummaryAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Nullable<System.DateTime> referenceDate, object userState) {
            if ((this.onBeginLoadYearlySummaryDelegate == null)) {
                this.onBeginLoadYearlySummaryDelegate = new System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.SummaryService.ISummaryService>.BeginOperationDelegate(this.OnBeginLoadYearlySummary);
            }
            if ((this.onEndLoadYearlySummaryDelegate == null)) {
                this.onEndLoadYearlySummaryDelegate = new System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.SummaryService.ISummaryService>.EndOperationDelegate(this.OnEndLoadYearlySummary);
            }
            if ((this.onLoadYearlySummaryCompletedDelegate == null)) {
                this.onLoadYearlySummaryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLoadYearlySummaryCompleted);
            }
            base.InvokeAsync(this.onBeginLoadYearlySummaryDelegate, new object[] {
                        authentication,
                        referenceDate}, this.onEndLoadYearlySummaryDelegate, this.onLoadYearlySummaryCompletedDelegate, userState);
        }
        
        public System.Collections.Generic.List<TellaLin.Core.Services.SummaryService.Dto.YearlySummaryDto> LoadAllYearlySummaries(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication) {
            return base.Channel.LoadAllYearlySummaries(out fault, authentication);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginLoadAllYearlySummaries(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLoadAllYearlySummaries(authentication, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<TellaLin.Core.Services.SummaryService.Dto.YearlySummaryDto> EndLoadAllYearlySummaries(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return base.Channel.EndLoadAllYearlySummaries(out fault, result);
        }
        
        private System.IAsyncResult OnBeginLoadAllYearlySummaries(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            return this.BeginLoadAllYearlySummaries(authentication, callback, asyncState);
        }
        
        private object[] OnEndLoadAllYearlySummaries(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
            System.Collections.Generic.List<TellaLin.Core.Services.SummaryService.Dto.YearlySummaryDto> retVal = this.EndLoadAllYearlySummaries(out fault, result);
            return new object[] {
                    fault,
                    retVal};
        }
        
        private void OnLoadAllYearlySummariesCompleted(object state) {
            if ((this.LoadAllYearlySummariesCompleted != null)) {
                System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.SummaryService.ISummaryService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.SummaryService.ISummaryService>.InvokeAsyncCompletedEventArgs)(state));
                this.LoadAllYearlySummariesCompleted(this, new LoadAllYearlySummariesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void LoadAllYearlySummariesAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication) {
            this.LoadAllYearlySummariesAsync(authentication, null);
        }
        
        public void LoadAllYearlySummariesAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, object userState) {
            if ((this.onBeginLoadAllYearlySummariesDelegate == null)) {
                this.onBeginLoadAllYearlySummariesDelegate = new System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.SummaryService.ISummaryService>.BeginOperationDelegate(this.OnBeginLoadAllYearlySummaries);
            }
            if ((this.onEndLoadAllYearlySummariesDelegate == null)) {
                this.onEndLoadAllYearlySummariesDelegate = new System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.SummaryService.ISummaryService>.EndOperationDelegate(this.OnEndLoadAllYearlySummaries);
            }
            if ((this.onLoadAllYearlySummariesCompletedDelegate == null)) {
                this.onLoadAllYearlySummariesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLoadAllYearlySummariesCompleted);
            }
            base.InvokeAsync(this.onBeginLoadAllYearlySummariesDelegate, new object[] {
                        authentication}, this.onEndLoadAllYearlySummariesDelegate, this.onLoadAllYearlySummariesCompletedDelegate, userState);
        }
        
        public TellaLin.Core.Services.SummaryService.Dto.MonthlySummaryDto SaveMonthlySummary(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.SummaryService.Dto.MonthlySummarySaveDto summary) {
            return base.Channel.SaveMonthlySummary(out fault, authentication, summary);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSaveMonthlySummary(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.SummaryService.Dto.MonthlySummarySaveDto summary, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveMonthlySummary(authentication, summary, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TellaLin.Core.Services.SummaryService.Dto.MonthlySummaryDto EndSaveMonthlySummary(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return base.Channel.EndSaveMonthlySummary(out fault, result);
        }
        
        private System.IAsyncResult OnBeginSaveMonthlySummary(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            TellaLin.Core.Services.SummaryService.Dto.MonthlySummarySaveDto summary = ((TellaLin.Core.Services.SummaryService.Dto.MonthlySummarySaveDto)(inValues[1]));
            return this.BeginSaveMonthlySummary(authentication, summary, callback, asyncState);
        }
        
        private object[] OnEndSaveMonthlySummary(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
            TellaLin.Core.Services.SummaryService.Dto.MonthlySummaryDto retVal = this.EndSaveMonthlySummary(out fault, result);
            return new object[] {
                    fault,
                    retVal};
        }
        
        private void OnSaveMonthlySummaryCompleted(object state) {
            if ((this.SaveMonthlySummaryCompleted != null)) {
                System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.SummaryService.ISummaryService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.SummaryService.ISummaryService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveMonthlySummaryCompleted(this, new SaveMonthlySummaryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveMonthlySummaryAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.SummaryService.Dto.MonthlySummarySaveDto summary) {
            this.SaveMonthlySummaryAsync(authentication, summary, null);
        }
        
        public void SaveMonthlySummaryAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.SummaryService.Dto.MonthlySummarySaveDto summary, object userState) {
            if ((this.onBeginSaveMonthlySummaryDelegate == null)) {
                this.onBeginSaveMonthlySummaryDelegate = new System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.SummaryService.ISummaryService>.BeginOperationDelegate(this.OnBeginSaveMonthlySummary);
            }
            if ((this.onEndSaveMonthlySummaryDelegate == null)) {
                this.onEndSaveMonthlySummaryDelegate = new System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.SummaryService.ISummaryService>.EndOperationDelegate(this.OnEndSaveMonthlySummary);
            }
            if ((this.onSaveMonthlySummaryCompletedDelegate == null)) {
                this.onSaveMonthlySummaryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveMonthlySummaryCompleted);
            }
            base.InvokeAsync(this.onBeginSaveMonthlySummaryDelegate, new object[] {
                        authentication,
                        summary}, this.onEndSaveMonthlySummaryDelegate, this.onSaveMonthlySummaryCompletedDelegate, userState);
        }
        
        public TellaLin.Core.Services.SummaryService.Dto.YearlySummaryDto SaveYearlySummary(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.SummaryService.Dto.YearlySummarySaveDto summary) {
            return base.Channel.SaveYearlySummary(out fault, authentication, summary);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSaveYearlySummary(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.SummaryService.Dto.YearlySummarySaveDto summary, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveYearlySummary(authentication, summary, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TellaLin.Core.Services.SummaryService.Dto.YearlySummaryDto EndSaveYearlySummary(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return base.Channel.EndSaveYearlySummary(out fault, result);
        }
        
        private System.IAsyncResult OnBeginSaveYearlySummary(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            TellaLin.Core.Services.SummaryService.Dto.YearlySummarySaveDto summary = ((TellaLin.Core.Services.SummaryService.Dto.YearlySummarySaveDto)(inValues[1]));
            return this.BeginSaveYearlySummary(authentication, summary, callback, asyncState);
        }
        
        private object[] OnEndSaveYearlySummary(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
            TellaLin.Core.Services.SummaryService.Dto.YearlySummaryDto retVal = this.EndSaveYearlySummary(out fault, result);
            return new object[] {
                    fault,
                    retVal};
        }
        
        private void OnSaveYearlySummaryCompleted(object state) {
            if ((this.SaveYearlySummaryCompleted != null)) {
                System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.SummaryService.ISummaryService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.SummaryService.ISummaryService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveYearlySummaryCompleted(this, new SaveYearlySummaryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveYearlySummaryAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.SummaryService.Dto.YearlySummarySaveDto summary) {
            this.SaveYearlySummaryAsync(authentication, summary, null);
        }
        
        public void SaveYearlySummaryAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.SummaryService.Dto.YearlySummarySaveDto summary, object userState) {
            if ((this.onBeginSaveYearlySummaryDelegate == null)) {
                this.onBeginSaveYearlySummaryDelegate = new System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.SummaryService.ISummaryService>.BeginOperationDelegate(this.OnBeginSaveYearlySummary);
            }
            if ((this.onEndSaveYearlySummaryDelegate == null)) {
                this.onEndSaveYearlySummaryDelegate = new System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.SummaryService.ISummaryService>.EndOperationDelegate(this.OnEndSaveYearlySummary);
            }
            if ((this.onSaveYearlySummaryCompletedDelegate == null)) {
                this.onSaveYearlySummaryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveYearlySummaryCompleted);
            }
            base.InvokeAsync(this.onBeginSaveYearlySummaryDelegate, new object[] {
                        authentication,
                        summary}, this.onEndSaveYearlySummaryDelegate, this.onSaveYearlySummaryCompletedDelegate, userState);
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
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
            System.DateTime retVal = this.EndSanity(out fault, result);
            return new object[] {
                    fault,
                    retVal};
        }
        
        private void OnSanityCompleted(object state) {
            if ((this.SanityCompleted != null)) {
                System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.SummaryService.ISummaryService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.SummaryService.ISummaryService>.InvokeAsyncCompletedEventArgs)(state));
                this.SanityCompleted(this, new SanityCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SanityAsync() {
            this.SanityAsync(null);
        }
        
        public void SanityAsync(object userState) {
            if ((this.onBeginSanityDelegate == null)) {
                this.onBeginSanityDelegate = new System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.SummaryService.ISummaryService>.BeginOperationDelegate(this.OnBeginSanity);
            }
            if ((this.onEndSanityDelegate == null)) {
                this.onEndSanityDelegate = new System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.SummaryService.ISummaryService>.EndOperationDelegate(this.OnEndSanity);
            }
            if ((this.onSanityCompletedDelegate == null)) {
                this.onSanityCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSanityCompleted);
            }
            base.InvokeAsync(this.onBeginSanityDelegate, null, this.onEndSanityDelegate, this.onSanityCompletedDelegate, userState);
        }

		#endregion
	}
}
