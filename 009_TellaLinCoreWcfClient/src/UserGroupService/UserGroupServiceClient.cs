namespace TellaLin.Core.Wcf.Client.UserGroupService {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class UserGroupServiceClient : System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserGroupService.IUserGroupService>, TellaLin.Core.Wcf.Client.UserGroupService.IUserGroupService {
        
        private System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserGroupService.IUserGroupService>.BeginOperationDelegate onBeginSanityDelegate;
        
        private System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserGroupService.IUserGroupService>.EndOperationDelegate onEndSanityDelegate;
        
        private System.Threading.SendOrPostCallback onSanityCompletedDelegate;
        
        private System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserGroupService.IUserGroupService>.BeginOperationDelegate onBeginCreateUserGroupDelegate;
        
        private System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserGroupService.IUserGroupService>.EndOperationDelegate onEndCreateUserGroupDelegate;
        
        private System.Threading.SendOrPostCallback onCreateUserGroupCompletedDelegate;
        
        private System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserGroupService.IUserGroupService>.BeginOperationDelegate onBeginLoadUserGroupDelegate;
        
        private System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserGroupService.IUserGroupService>.EndOperationDelegate onEndLoadUserGroupDelegate;
        
        private System.Threading.SendOrPostCallback onLoadUserGroupCompletedDelegate;
        
        private System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserGroupService.IUserGroupService>.BeginOperationDelegate onBeginSaveUserGroupDelegate;
        
        private System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserGroupService.IUserGroupService>.EndOperationDelegate onEndSaveUserGroupDelegate;
        
        private System.Threading.SendOrPostCallback onSaveUserGroupCompletedDelegate;
        
        private System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserGroupService.IUserGroupService>.BeginOperationDelegate onBeginSearchUserGroupsDelegate;
        
        private System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserGroupService.IUserGroupService>.EndOperationDelegate onEndSearchUserGroupsDelegate;
        
        private System.Threading.SendOrPostCallback onSearchUserGroupsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserGroupService.IUserGroupService>.BeginOperationDelegate onBeginSearchCoveredUserGroupsDelegate;
        
        private System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserGroupService.IUserGroupService>.EndOperationDelegate onEndSearchCoveredUserGroupsDelegate;
        
        private System.Threading.SendOrPostCallback onSearchCoveredUserGroupsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserGroupService.IUserGroupService>.BeginOperationDelegate onBeginDeleteUserGroupsDelegate;
        
        private System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserGroupService.IUserGroupService>.EndOperationDelegate onEndDeleteUserGroupsDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteUserGroupsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserGroupService.IUserGroupService>.BeginOperationDelegate onBeginSearchAssignableUsersDelegate;
        
        private System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserGroupService.IUserGroupService>.EndOperationDelegate onEndSearchAssignableUsersDelegate;
        
        private System.Threading.SendOrPostCallback onSearchAssignableUsersCompletedDelegate;
        
        private System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserGroupService.IUserGroupService>.BeginOperationDelegate onBeginSearchUserGroupAssignmentsDelegate;
        
        private System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserGroupService.IUserGroupService>.EndOperationDelegate onEndSearchUserGroupAssignmentsDelegate;
        
        private System.Threading.SendOrPostCallback onSearchUserGroupAssignmentsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserGroupService.IUserGroupService>.BeginOperationDelegate onBeginSaveUserGroupAssignmentsDelegate;
        
        private System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserGroupService.IUserGroupService>.EndOperationDelegate onEndSaveUserGroupAssignmentsDelegate;
        
        private System.Threading.SendOrPostCallback onSaveUserGroupAssignmentsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserGroupService.IUserGroupService>.BeginOperationDelegate onBeginImportUserGroupAssignmentsDelegate;
        
        private System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserGroupService.IUserGroupService>.EndOperationDelegate onEndImportUserGroupAssignmentsDelegate;
        
        private System.Threading.SendOrPostCallback onImportUserGroupAssignmentsCompletedDelegate;
        
        public UserGroupServiceClient() {
        }
        
        public UserGroupServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public UserGroupServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public UserGroupServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public UserGroupServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public event System.EventHandler<TellaLin.Core.Wcf.Client.UserGroupService.SanityCompletedEventArgs> SanityCompleted;
        
        public event System.EventHandler<TellaLin.Core.Wcf.Client.UserGroupService.CreateUserGroupCompletedEventArgs> CreateUserGroupCompleted;
        
        public event System.EventHandler<TellaLin.Core.Wcf.Client.UserGroupService.LoadUserGroupCompletedEventArgs> LoadUserGroupCompleted;
        
        public event System.EventHandler<TellaLin.Core.Wcf.Client.UserGroupService.SaveUserGroupCompletedEventArgs> SaveUserGroupCompleted;
        
        public event System.EventHandler<TellaLin.Core.Wcf.Client.UserGroupService.SearchUserGroupsCompletedEventArgs> SearchUserGroupsCompleted;
        
        public event System.EventHandler<TellaLin.Core.Wcf.Client.UserGroupService.SearchCoveredUserGroupsCompletedEventArgs> SearchCoveredUserGroupsCompleted;
        
        public event System.EventHandler<TellaLin.Core.Wcf.Client.UserGroupService.DeleteUserGroupsCompletedEventArgs> DeleteUserGroupsCompleted;
        
        public event System.EventHandler<TellaLin.Core.Wcf.Client.UserGroupService.SearchAssignableUsersCompletedEventArgs> SearchAssignableUsersCompleted;
        
        public event System.EventHandler<TellaLin.Core.Wcf.Client.UserGroupService.SearchUserGroupAssignmentsCompletedEventArgs> SearchUserGroupAssignmentsCompleted;
        
        public event System.EventHandler<TellaLin.Core.Wcf.Client.UserGroupService.SaveUserGroupAssignmentsCompletedEventArgs> SaveUserGroupAssignmentsCompleted;
        
        public event System.EventHandler<TellaLin.Core.Wcf.Client.UserGroupService.ImportUserGroupAssignmentsCompletedEventArgs> ImportUserGroupAssignmentsCompleted;
        
        public System.DateTime Sanity(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            return this.Channel.Sanity(out fault);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSanity(System.AsyncCallback callback, object asyncState) {
            return this.Channel.BeginSanity(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.DateTime EndSanity(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return this.Channel.EndSanity(out fault, result);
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
                System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserGroupService.IUserGroupService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserGroupService.IUserGroupService>.InvokeAsyncCompletedEventArgs)(state));
                this.SanityCompleted(this, new TellaLin.Core.Wcf.Client.UserGroupService.SanityCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SanityAsync() {
            this.SanityAsync(null);
        }
        
        public void SanityAsync(object userState) {
            if ((this.onBeginSanityDelegate == null)) {
                this.onBeginSanityDelegate = new System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserGroupService.IUserGroupService>.BeginOperationDelegate(this.OnBeginSanity);
            }
            if ((this.onEndSanityDelegate == null)) {
                this.onEndSanityDelegate = new System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserGroupService.IUserGroupService>.EndOperationDelegate(this.OnEndSanity);
            }
            if ((this.onSanityCompletedDelegate == null)) {
                this.onSanityCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSanityCompleted);
            }
            this.InvokeAsync(this.onBeginSanityDelegate, null, this.onEndSanityDelegate, this.onSanityCompletedDelegate, userState);
        }
        
        public TellaLin.Core.Services.UserGroupService.Dto.UserGroupDto CreateUserGroup(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Enums.Groups.GroupType groupType) {
            return this.Channel.CreateUserGroup(out fault, authentication, groupType);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginCreateUserGroup(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Enums.Groups.GroupType groupType, System.AsyncCallback callback, object asyncState) {
            return this.Channel.BeginCreateUserGroup(authentication, groupType, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TellaLin.Core.Services.UserGroupService.Dto.UserGroupDto EndCreateUserGroup(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return this.Channel.EndCreateUserGroup(out fault, result);
        }
        
        private System.IAsyncResult OnBeginCreateUserGroup(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            TellaLin.Enums.Groups.GroupType groupType = ((TellaLin.Enums.Groups.GroupType)(inValues[1]));
            return this.BeginCreateUserGroup(authentication, groupType, callback, asyncState);
        }
        
        private object[] OnEndCreateUserGroup(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault = this.GetDefaultValueForInitialization<TellaLin.Core.Services.AuthenticationService.Dto.TpFault>();
            TellaLin.Core.Services.UserGroupService.Dto.UserGroupDto retVal = this.EndCreateUserGroup(out fault, result);
            return new object[] {
                    fault,
                    retVal};
        }
        
        private void OnCreateUserGroupCompleted(object state) {
            if ((this.CreateUserGroupCompleted != null)) {
                System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserGroupService.IUserGroupService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserGroupService.IUserGroupService>.InvokeAsyncCompletedEventArgs)(state));
                this.CreateUserGroupCompleted(this, new TellaLin.Core.Wcf.Client.UserGroupService.CreateUserGroupCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CreateUserGroupAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Enums.Groups.GroupType groupType) {
            this.CreateUserGroupAsync(authentication, groupType, null);
        }
        
        public void CreateUserGroupAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Enums.Groups.GroupType groupType, object userState) {
            if ((this.onBeginCreateUserGroupDelegate == null)) {
                this.onBeginCreateUserGroupDelegate = new System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserGroupService.IUserGroupService>.BeginOperationDelegate(this.OnBeginCreateUserGroup);
            }
            if ((this.onEndCreateUserGroupDelegate == null)) {
                this.onEndCreateUserGroupDelegate = new System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserGroupService.IUserGroupService>.EndOperationDelegate(this.OnEndCreateUserGroup);
            }
            if ((this.onCreateUserGroupCompletedDelegate == null)) {
                this.onCreateUserGroupCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCreateUserGroupCompleted);
            }
            this.InvokeAsync(this.onBeginCreateUserGroupDelegate, new object[] {
                        authentication,
                        groupType}, this.onEndCreateUserGroupDelegate, this.onCreateUserGroupCompletedDelegate, userState);
        }
        
        public TellaLin.Core.Services.UserGroupService.Dto.UserGroupDto LoadUserGroup(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Guid userGroupId) {
            return this.Channel.LoadUserGroup(out fault, authentication, userGroupId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginLoadUserGroup(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Guid userGroupId, System.AsyncCallback callback, object asyncState) {
            return this.Channel.BeginLoadUserGroup(authentication, userGroupId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TellaLin.Core.Services.UserGroupService.Dto.UserGroupDto EndLoadUserGroup(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return this.Channel.EndLoadUserGroup(out fault, result);
        }
        
        private System.IAsyncResult OnBeginLoadUserGroup(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            System.Guid userGroupId = ((System.Guid)(inValues[1]));
            return this.BeginLoadUserGroup(authentication, userGroupId, callback, asyncState);
        }
        
        private object[] OnEndLoadUserGroup(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault = this.GetDefaultValueForInitialization<TellaLin.Core.Services.AuthenticationService.Dto.TpFault>();
            TellaLin.Core.Services.UserGroupService.Dto.UserGroupDto retVal = this.EndLoadUserGroup(out fault, result);
            return new object[] {
                    fault,
                    retVal};
        }
        
        private void OnLoadUserGroupCompleted(object state) {
            if ((this.LoadUserGroupCompleted != null)) {
                System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserGroupService.IUserGroupService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserGroupService.IUserGroupService>.InvokeAsyncCompletedEventArgs)(state));
                this.LoadUserGroupCompleted(this, new TellaLin.Core.Wcf.Client.UserGroupService.LoadUserGroupCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void LoadUserGroupAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Guid userGroupId) {
            this.LoadUserGroupAsync(authentication, userGroupId, null);
        }
        
        public void LoadUserGroupAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Guid userGroupId, object userState) {
            if ((this.onBeginLoadUserGroupDelegate == null)) {
                this.onBeginLoadUserGroupDelegate = new System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserGroupService.IUserGroupService>.BeginOperationDelegate(this.OnBeginLoadUserGroup);
            }
            if ((this.onEndLoadUserGroupDelegate == null)) {
                this.onEndLoadUserGroupDelegate = new System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserGroupService.IUserGroupService>.EndOperationDelegate(this.OnEndLoadUserGroup);
            }
            if ((this.onLoadUserGroupCompletedDelegate == null)) {
                this.onLoadUserGroupCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLoadUserGroupCompleted);
            }
            this.InvokeAsync(this.onBeginLoadUserGroupDelegate, new object[] {
                        authentication,
                        userGroupId}, this.onEndLoadUserGroupDelegate, this.onLoadUserGroupCompletedDelegate, userState);
        }
        
        public TellaLin.Core.Services.UserGroupService.Dto.UserGroupDto SaveUserGroup(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.UserGroupService.Dto.UserGroupDto userGroup) {
            return this.Channel.SaveUserGroup(out fault, authentication, userGroup);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSaveUserGroup(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.UserGroupService.Dto.UserGroupDto userGroup, System.AsyncCallback callback, object asyncState) {
            return this.Channel.BeginSaveUserGroup(authentication, userGroup, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TellaLin.Core.Services.UserGroupService.Dto.UserGroupDto EndSaveUserGroup(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return this.Channel.EndSaveUserGroup(out fault, result);
        }
        
        private System.IAsyncResult OnBeginSaveUserGroup(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            TellaLin.Core.Services.UserGroupService.Dto.UserGroupDto userGroup = ((TellaLin.Core.Services.UserGroupService.Dto.UserGroupDto)(inValues[1]));
            return this.BeginSaveUserGroup(authentication, userGroup, callback, asyncState);
        }
        
        private object[] OnEndSaveUserGroup(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault = this.GetDefaultValueForInitialization<TellaLin.Core.Services.AuthenticationService.Dto.TpFault>();
            TellaLin.Core.Services.UserGroupService.Dto.UserGroupDto retVal = this.EndSaveUserGroup(out fault, result);
            return new object[] {
                    fault,
                    retVal};
        }
        
        private void OnSaveUserGroupCompleted(object state) {
            if ((this.SaveUserGroupCompleted != null)) {
                System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserGroupService.IUserGroupService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserGroupService.IUserGroupService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveUserGroupCompleted(this, new TellaLin.Core.Wcf.Client.UserGroupService.SaveUserGroupCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveUserGroupAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.UserGroupService.Dto.UserGroupDto userGroup) {
            this.SaveUserGroupAsync(authentication, userGroup, null);
        }
        
        public void SaveUserGroupAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.UserGroupService.Dto.UserGroupDto userGroup, object userState) {
            if ((this.onBeginSaveUserGroupDelegate == null)) {
                this.onBeginSaveUserGroupDelegate = new System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserGroupService.IUserGroupService>.BeginOperationDelegate(this.OnBeginSaveUserGroup);
            }
            if ((this.onEndSaveUserGroupDelegate == null)) {
                this.onEndSaveUserGroupDelegate = new System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserGroupService.IUserGroupService>.EndOperationDelegate(this.OnEndSaveUserGroup);
            }
            if ((this.onSaveUserGroupCompletedDelegate == null)) {
                this.onSaveUserGroupCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveUserGroupCompleted);
            }
            this.InvokeAsync(this.onBeginSaveUserGroupDelegate, new object[] {
                        authentication,
                        userGroup}, this.onEndSaveUserGroupDelegate, this.onSaveUserGroupCompletedDelegate, userState);
        }
        
        public System.Collections.Generic.List<TellaLin.Core.Services.UserGroupService.Dto.UserGroupDto> SearchUserGroups(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.UserGroupService.Dto.UserGroupSearchDto userGroupSearch) {
            return this.Channel.SearchUserGroups(out fault, authentication, userGroupSearch);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSearchUserGroups(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.UserGroupService.Dto.UserGroupSearchDto userGroupSearch, System.AsyncCallback callback, object asyncState) {
            return this.Channel.BeginSearchUserGroups(authentication, userGroupSearch, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<TellaLin.Core.Services.UserGroupService.Dto.UserGroupDto> EndSearchUserGroups(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return this.Channel.EndSearchUserGroups(out fault, result);
        }
        
        private System.IAsyncResult OnBeginSearchUserGroups(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            TellaLin.Core.Services.UserGroupService.Dto.UserGroupSearchDto userGroupSearch = ((TellaLin.Core.Services.UserGroupService.Dto.UserGroupSearchDto)(inValues[1]));
            return this.BeginSearchUserGroups(authentication, userGroupSearch, callback, asyncState);
        }
        
        private object[] OnEndSearchUserGroups(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault = this.GetDefaultValueForInitialization<TellaLin.Core.Services.AuthenticationService.Dto.TpFault>();
            System.Collections.Generic.List<TellaLin.Core.Services.UserGroupService.Dto.UserGroupDto> retVal = this.EndSearchUserGroups(out fault, result);
            return new object[] {
                    fault,
                    retVal};
        }
        
        private void OnSearchUserGroupsCompleted(object state) {
            if ((this.SearchUserGroupsCompleted != null)) {
                System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserGroupService.IUserGroupService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserGroupService.IUserGroupService>.InvokeAsyncCompletedEventArgs)(state));
                this.SearchUserGroupsCompleted(this, new TellaLin.Core.Wcf.Client.UserGroupService.SearchUserGroupsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SearchUserGroupsAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.UserGroupService.Dto.UserGroupSearchDto userGroupSearch) {
            this.SearchUserGroupsAsync(authentication, userGroupSearch, null);
        }
        
        public void SearchUserGroupsAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.UserGroupService.Dto.UserGroupSearchDto userGroupSearch, object userState) {
            if ((this.onBeginSearchUserGroupsDelegate == null)) {
                this.onBeginSearchUserGroupsDelegate = new System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserGroupService.IUserGroupService>.BeginOperationDelegate(this.OnBeginSearchUserGroups);
            }
            if ((this.onEndSearchUserGroupsDelegate == null)) {
                this.onEndSearchUserGroupsDelegate = new System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserGroupService.IUserGroupService>.EndOperationDelegate(this.OnEndSearchUserGroups);
            }
            if ((this.onSearchUserGroupsCompletedDelegate == null)) {
                this.onSearchUserGroupsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSearchUserGroupsCompleted);
            }
            this.InvokeAsync(this.onBeginSearchUserGroupsDelegate, new object[] {
                        authentication,
                        userGroupSearch}, this.onEndSearchUserGroupsDelegate, this.onSearchUserGroupsCompletedDelegate, userState);
        }
        
        public System.Collections.Generic.List<TellaLin.Core.Services.UserGroupService.Dto.UserGroupDto> SearchCoveredUserGroups(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.UserGroupService.Dto.UserGroupSearchDto userGroupSearch) {
            return this.Channel.SearchCoveredUserGroups(out fault, authentication, userGroupSearch);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSearchCoveredUserGroups(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.UserGroupService.Dto.UserGroupSearchDto userGroupSearch, System.AsyncCallback callback, object asyncState) {
            return this.Channel.BeginSearchCoveredUserGroups(authentication, userGroupSearch, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<TellaLin.Core.Services.UserGroupService.Dto.UserGroupDto> EndSearchCoveredUserGroups(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return this.Channel.EndSearchCoveredUserGroups(out fault, result);
        }
        
        private System.IAsyncResult OnBeginSearchCoveredUserGroups(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            TellaLin.Core.Services.UserGroupService.Dto.UserGroupSearchDto userGroupSearch = ((TellaLin.Core.Services.UserGroupService.Dto.UserGroupSearchDto)(inValues[1]));
            return this.BeginSearchCoveredUserGroups(authentication, userGroupSearch, callback, asyncState);
        }
        
        private object[] OnEndSearchCoveredUserGroups(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault = this.GetDefaultValueForInitialization<TellaLin.Core.Services.AuthenticationService.Dto.TpFault>();
            System.Collections.Generic.List<TellaLin.Core.Services.UserGroupService.Dto.UserGroupDto> retVal = this.EndSearchCoveredUserGroups(out fault, result);
            return new object[] {
                    fault,
                    retVal};
        }
        
        private void OnSearchCoveredUserGroupsCompleted(object state) {
            if ((this.SearchCoveredUserGroupsCompleted != null)) {
                System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserGroupService.IUserGroupService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserGroupService.IUserGroupService>.InvokeAsyncCompletedEventArgs)(state));
                this.SearchCoveredUserGroupsCompleted(this, new TellaLin.Core.Wcf.Client.UserGroupService.SearchCoveredUserGroupsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SearchCoveredUserGroupsAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.UserGroupService.Dto.UserGroupSearchDto userGroupSearch) {
            this.SearchCoveredUserGroupsAsync(authentication, userGroupSearch, null);
        }
        
        public void SearchCoveredUserGroupsAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.UserGroupService.Dto.UserGroupSearchDto userGroupSearch, object userState) {
            if ((this.onBeginSearchCoveredUserGroupsDelegate == null)) {
                this.onBeginSearchCoveredUserGroupsDelegate = new System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserGroupService.IUserGroupService>.BeginOperationDelegate(this.OnBeginSearchCoveredUserGroups);
            }
            if ((this.onEndSearchCoveredUserGroupsDelegate == null)) {
                this.onEndSearchCoveredUserGroupsDelegate = new System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserGroupService.IUserGroupService>.EndOperationDelegate(this.OnEndSearchCoveredUserGroups);
            }
            if ((this.onSearchCoveredUserGroupsCompletedDelegate == null)) {
                this.onSearchCoveredUserGroupsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSearchCoveredUserGroupsCompleted);
            }
            this.InvokeAsync(this.onBeginSearchCoveredUserGroupsDelegate, new object[] {
                        authentication,
                        userGroupSearch}, this.onEndSearchCoveredUserGroupsDelegate, this.onSearchCoveredUserGroupsCompletedDelegate, userState);
        }
        
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault DeleteUserGroups(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> userGroupIds) {
            return this.Channel.DeleteUserGroups(authentication, userGroupIds);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginDeleteUserGroups(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> userGroupIds, System.AsyncCallback callback, object asyncState) {
            return this.Channel.BeginDeleteUserGroups(authentication, userGroupIds, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault EndDeleteUserGroups(System.IAsyncResult result) {
            return this.Channel.EndDeleteUserGroups(result);
        }
        
        private System.IAsyncResult OnBeginDeleteUserGroups(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            System.Collections.Generic.List<System.Guid> userGroupIds = ((System.Collections.Generic.List<System.Guid>)(inValues[1]));
            return this.BeginDeleteUserGroups(authentication, userGroupIds, callback, asyncState);
        }
        
        private object[] OnEndDeleteUserGroups(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault retVal = this.EndDeleteUserGroups(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteUserGroupsCompleted(object state) {
            if ((this.DeleteUserGroupsCompleted != null)) {
                System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserGroupService.IUserGroupService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserGroupService.IUserGroupService>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteUserGroupsCompleted(this, new TellaLin.Core.Wcf.Client.UserGroupService.DeleteUserGroupsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteUserGroupsAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> userGroupIds) {
            this.DeleteUserGroupsAsync(authentication, userGroupIds, null);
        }
        
        public void DeleteUserGroupsAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> userGroupIds, object userState) {
            if ((this.onBeginDeleteUserGroupsDelegate == null)) {
                this.onBeginDeleteUserGroupsDelegate = new System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserGroupService.IUserGroupService>.BeginOperationDelegate(this.OnBeginDeleteUserGroups);
            }
            if ((this.onEndDeleteUserGroupsDelegate == null)) {
                this.onEndDeleteUserGroupsDelegate = new System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserGroupService.IUserGroupService>.EndOperationDelegate(this.OnEndDeleteUserGroups);
            }
            if ((this.onDeleteUserGroupsCompletedDelegate == null)) {
                this.onDeleteUserGroupsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteUserGroupsCompleted);
            }
            this.InvokeAsync(this.onBeginDeleteUserGroupsDelegate, new object[] {
                        authentication,
                        userGroupIds}, this.onEndDeleteUserGroupsDelegate, this.onDeleteUserGroupsCompletedDelegate, userState);
        }
        
        public System.Collections.Generic.List<TellaLin.Core.Services.UserGroupService.Dto.UserGroupMemberDto> SearchAssignableUsers(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Enums.Groups.GroupType groupType, System.Guid userGroupId) {
            return this.Channel.SearchAssignableUsers(out fault, authentication, groupType, userGroupId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSearchAssignableUsers(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Enums.Groups.GroupType groupType, System.Guid userGroupId, System.AsyncCallback callback, object asyncState) {
            return this.Channel.BeginSearchAssignableUsers(authentication, groupType, userGroupId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<TellaLin.Core.Services.UserGroupService.Dto.UserGroupMemberDto> EndSearchAssignableUsers(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return this.Channel.EndSearchAssignableUsers(out fault, result);
        }
        
        private System.IAsyncResult OnBeginSearchAssignableUsers(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            TellaLin.Enums.Groups.GroupType groupType = ((TellaLin.Enums.Groups.GroupType)(inValues[1]));
            System.Guid userGroupId = ((System.Guid)(inValues[2]));
            return this.BeginSearchAssignableUsers(authentication, groupType, userGroupId, callback, asyncState);
        }
        
        private object[] OnEndSearchAssignableUsers(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault = this.GetDefaultValueForInitialization<TellaLin.Core.Services.AuthenticationService.Dto.TpFault>();
            System.Collections.Generic.List<TellaLin.Core.Services.UserGroupService.Dto.UserGroupMemberDto> retVal = this.EndSearchAssignableUsers(out fault, result);
            return new object[] {
                    fault,
                    retVal};
        }
        
        private void OnSearchAssignableUsersCompleted(object state) {
            if ((this.SearchAssignableUsersCompleted != null)) {
                System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserGroupService.IUserGroupService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserGroupService.IUserGroupService>.InvokeAsyncCompletedEventArgs)(state));
                this.SearchAssignableUsersCompleted(this, new TellaLin.Core.Wcf.Client.UserGroupService.SearchAssignableUsersCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SearchAssignableUsersAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Enums.Groups.GroupType groupType, System.Guid userGroupId) {
            this.SearchAssignableUsersAsync(authentication, groupType, userGroupId, null);
        }
        
        public void SearchAssignableUsersAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Enums.Groups.GroupType groupType, System.Guid userGroupId, object userState) {
            if ((this.onBeginSearchAssignableUsersDelegate == null)) {
                this.onBeginSearchAssignableUsersDelegate = new System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserGroupService.IUserGroupService>.BeginOperationDelegate(this.OnBeginSearchAssignableUsers);
            }
            if ((this.onEndSearchAssignableUsersDelegate == null)) {
                this.onEndSearchAssignableUsersDelegate = new System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserGroupService.IUserGroupService>.EndOperationDelegate(this.OnEndSearchAssignableUsers);
            }
            if ((this.onSearchAssignableUsersCompletedDelegate == null)) {
                this.onSearchAssignableUsersCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSearchAssignableUsersCompleted);
            }
            this.InvokeAsync(this.onBeginSearchAssignableUsersDelegate, new object[] {
                        authentication,
                        groupType,
                        userGroupId}, this.onEndSearchAssignableUsersDelegate, this.onSearchAssignableUsersCompletedDelegate, userState);
        }
        
        public System.Collections.Generic.List<TellaLin.Core.Services.UserGroupService.Dto.UserGroupMemberDto> SearchUserGroupAssignments(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.AuthenticationService.Dto.UserSearchDto userSearch, TellaLin.Enums.Groups.GroupType groupType) {
            return this.Channel.SearchUserGroupAssignments(out fault, authentication, userSearch, groupType);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSearchUserGroupAssignments(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.AuthenticationService.Dto.UserSearchDto userSearch, TellaLin.Enums.Groups.GroupType groupType, System.AsyncCallback callback, object asyncState) {
            return this.Channel.BeginSearchUserGroupAssignments(authentication, userSearch, groupType, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<TellaLin.Core.Services.UserGroupService.Dto.UserGroupMemberDto> EndSearchUserGroupAssignments(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return this.Channel.EndSearchUserGroupAssignments(out fault, result);
        }
        
        private System.IAsyncResult OnBeginSearchUserGroupAssignments(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            TellaLin.Core.Services.AuthenticationService.Dto.UserSearchDto userSearch = ((TellaLin.Core.Services.AuthenticationService.Dto.UserSearchDto)(inValues[1]));
            TellaLin.Enums.Groups.GroupType groupType = ((TellaLin.Enums.Groups.GroupType)(inValues[2]));
            return this.BeginSearchUserGroupAssignments(authentication, userSearch, groupType, callback, asyncState);
        }
        
        private object[] OnEndSearchUserGroupAssignments(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault = this.GetDefaultValueForInitialization<TellaLin.Core.Services.AuthenticationService.Dto.TpFault>();
            System.Collections.Generic.List<TellaLin.Core.Services.UserGroupService.Dto.UserGroupMemberDto> retVal = this.EndSearchUserGroupAssignments(out fault, result);
            return new object[] {
                    fault,
                    retVal};
        }
        
        private void OnSearchUserGroupAssignmentsCompleted(object state) {
            if ((this.SearchUserGroupAssignmentsCompleted != null)) {
                System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserGroupService.IUserGroupService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserGroupService.IUserGroupService>.InvokeAsyncCompletedEventArgs)(state));
                this.SearchUserGroupAssignmentsCompleted(this, new TellaLin.Core.Wcf.Client.UserGroupService.SearchUserGroupAssignmentsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SearchUserGroupAssignmentsAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.AuthenticationService.Dto.UserSearchDto userSearch, TellaLin.Enums.Groups.GroupType groupType) {
            this.SearchUserGroupAssignmentsAsync(authentication, userSearch, groupType, null);
        }
        
        public void SearchUserGroupAssignmentsAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.AuthenticationService.Dto.UserSearchDto userSearch, TellaLin.Enums.Groups.GroupType groupType, object userState) {
            if ((this.onBeginSearchUserGroupAssignmentsDelegate == null)) {
                this.onBeginSearchUserGroupAssignmentsDelegate = new System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserGroupService.IUserGroupService>.BeginOperationDelegate(this.OnBeginSearchUserGroupAssignments);
            }
            if ((this.onEndSearchUserGroupAssignmentsDelegate == null)) {
                this.onEndSearchUserGroupAssignmentsDelegate = new System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserGroupService.IUserGroupService>.EndOperationDelegate(this.OnEndSearchUserGroupAssignments);
            }
            if ((this.onSearchUserGroupAssignmentsCompletedDelegate == null)) {
                this.onSearchUserGroupAssignmentsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSearchUserGroupAssignmentsCompleted);
            }
            this.InvokeAsync(this.onBeginSearchUserGroupAssignmentsDelegate, new object[] {
                        authentication,
                        userSearch,
                        groupType}, this.onEndSearchUserGroupAssignmentsDelegate, this.onSearchUserGroupAssignmentsCompletedDelegate, userState);
        }
        
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault SaveUserGroupAssignments(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.UserGroupService.Dto.UserGroupSaveMemberDto> groupAssignments) {
            return this.Channel.SaveUserGroupAssignments(authentication, groupAssignments);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSaveUserGroupAssignments(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.UserGroupService.Dto.UserGroupSaveMemberDto> groupAssignments, System.AsyncCallback callback, object asyncState) {
            return this.Channel.BeginSaveUserGroupAssignments(authentication, groupAssignments, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault EndSaveUserGroupAssignments(System.IAsyncResult result) {
            return this.Channel.EndSaveUserGroupAssignments(result);
        }
        
        private System.IAsyncResult OnBeginSaveUserGroupAssignments(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            System.Collections.Generic.List<TellaLin.Core.Services.UserGroupService.Dto.UserGroupSaveMemberDto> groupAssignments = ((System.Collections.Generic.List<TellaLin.Core.Services.UserGroupService.Dto.UserGroupSaveMemberDto>)(inValues[1]));
            return this.BeginSaveUserGroupAssignments(authentication, groupAssignments, callback, asyncState);
        }
        
        private object[] OnEndSaveUserGroupAssignments(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault retVal = this.EndSaveUserGroupAssignments(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveUserGroupAssignmentsCompleted(object state) {
            if ((this.SaveUserGroupAssignmentsCompleted != null)) {
                System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserGroupService.IUserGroupService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserGroupService.IUserGroupService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveUserGroupAssignmentsCompleted(this, new TellaLin.Core.Wcf.Client.UserGroupService.SaveUserGroupAssignmentsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveUserGroupAssignmentsAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.UserGroupService.Dto.UserGroupSaveMemberDto> groupAssignments) {
            this.SaveUserGroupAssignmentsAsync(authentication, groupAssignments, null);
        }
        
        public void SaveUserGroupAssignmentsAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.UserGroupService.Dto.UserGroupSaveMemberDto> groupAssignments, object userState) {
            if ((this.onBeginSaveUserGroupAssignmentsDelegate == null)) {
                this.onBeginSaveUserGroupAssignmentsDelegate = new System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserGroupService.IUserGroupService>.BeginOperationDelegate(this.OnBeginSaveUserGroupAssignments);
            }
            if ((this.onEndSaveUserGroupAssignmentsDelegate == null)) {
                this.onEndSaveUserGroupAssignmentsDelegate = new System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserGroupService.IUserGroupService>.EndOperationDelegate(this.OnEndSaveUserGroupAssignments);
            }
            if ((this.onSaveUserGroupAssignmentsCompletedDelegate == null)) {
                this.onSaveUserGroupAssignmentsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveUserGroupAssignmentsCompleted);
            }
            this.InvokeAsync(this.onBeginSaveUserGroupAssignmentsDelegate, new object[] {
                        authentication,
                        groupAssignments}, this.onEndSaveUserGroupAssignmentsDelegate, this.onSaveUserGroupAssignmentsCompletedDelegate, userState);
        }
        
        public System.Collections.Generic.List<TellaLin.Core.Services.UserGroupService.Dto.UserGroupMemberDto> ImportUserGroupAssignments(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Enums.Groups.GroupType groupType, System.Collections.Generic.List<TellaLin.Core.Services.UserGroupService.Dto.UserGroupMemberDto> groupAssignments) {
            return this.Channel.ImportUserGroupAssignments(out fault, authentication, groupType, groupAssignments);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginImportUserGroupAssignments(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Enums.Groups.GroupType groupType, System.Collections.Generic.List<TellaLin.Core.Services.UserGroupService.Dto.UserGroupMemberDto> groupAssignments, System.AsyncCallback callback, object asyncState) {
            return this.Channel.BeginImportUserGroupAssignments(authentication, groupType, groupAssignments, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<TellaLin.Core.Services.UserGroupService.Dto.UserGroupMemberDto> EndImportUserGroupAssignments(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return this.Channel.EndImportUserGroupAssignments(out fault, result);
        }
        
        private System.IAsyncResult OnBeginImportUserGroupAssignments(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            TellaLin.Enums.Groups.GroupType groupType = ((TellaLin.Enums.Groups.GroupType)(inValues[1]));
            System.Collections.Generic.List<TellaLin.Core.Services.UserGroupService.Dto.UserGroupMemberDto> groupAssignments = ((System.Collections.Generic.List<TellaLin.Core.Services.UserGroupService.Dto.UserGroupMemberDto>)(inValues[2]));
            return this.BeginImportUserGroupAssignments(authentication, groupType, groupAssignments, callback, asyncState);
        }
        
        private object[] OnEndImportUserGroupAssignments(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault = this.GetDefaultValueForInitialization<TellaLin.Core.Services.AuthenticationService.Dto.TpFault>();
            System.Collections.Generic.List<TellaLin.Core.Services.UserGroupService.Dto.UserGroupMemberDto> retVal = this.EndImportUserGroupAssignments(out fault, result);
            return new object[] {
                    fault,
                    retVal};
        }
        
        private void OnImportUserGroupAssignmentsCompleted(object state) {
            if ((this.ImportUserGroupAssignmentsCompleted != null)) {
                System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserGroupService.IUserGroupService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserGroupService.IUserGroupService>.InvokeAsyncCompletedEventArgs)(state));
                this.ImportUserGroupAssignmentsCompleted(this, new TellaLin.Core.Wcf.Client.UserGroupService.ImportUserGroupAssignmentsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ImportUserGroupAssignmentsAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Enums.Groups.GroupType groupType, System.Collections.Generic.List<TellaLin.Core.Services.UserGroupService.Dto.UserGroupMemberDto> groupAssignments) {
            this.ImportUserGroupAssignmentsAsync(authentication, groupType, groupAssignments, null);
        }
        
        public void ImportUserGroupAssignmentsAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Enums.Groups.GroupType groupType, System.Collections.Generic.List<TellaLin.Core.Services.UserGroupService.Dto.UserGroupMemberDto> groupAssignments, object userState) {
            if ((this.onBeginImportUserGroupAssignmentsDelegate == null)) {
                this.onBeginImportUserGroupAssignmentsDelegate = new System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserGroupService.IUserGroupService>.BeginOperationDelegate(this.OnBeginImportUserGroupAssignments);
            }
            if ((this.onEndImportUserGroupAssignmentsDelegate == null)) {
                this.onEndImportUserGroupAssignmentsDelegate = new System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserGroupService.IUserGroupService>.EndOperationDelegate(this.OnEndImportUserGroupAssignments);
            }
            if ((this.onImportUserGroupAssignmentsCompletedDelegate == null)) {
                this.onImportUserGroupAssignmentsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnImportUserGroupAssignmentsCompleted);
            }
            this.InvokeAsync(this.onBeginImportUserGroupAssignmentsDelegate, new object[] {
                        authentication,
                        groupType,
                        groupAssignments}, this.onEndImportUserGroupAssignmentsDelegate, this.onImportUserGroupAssignmentsCompletedDelegate, userState);
        }
    }
}
