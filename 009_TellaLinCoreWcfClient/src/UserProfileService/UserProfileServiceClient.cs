namespace TellaLin.Core.Wcf.Client.UserProfileService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class UserProfileServiceClient : System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserProfileService.IUserProfileService>, TellaLin.Core.Wcf.Client.UserProfileService.IUserProfileService {
        
        private System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserProfileService.IUserProfileService>.BeginOperationDelegate onBeginCreateNewUserProfileDelegate;
        
        private System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserProfileService.IUserProfileService>.EndOperationDelegate onEndCreateNewUserProfileDelegate;
        
        private System.Threading.SendOrPostCallback onCreateNewUserProfileCompletedDelegate;
        
        private System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserProfileService.IUserProfileService>.BeginOperationDelegate onBeginLoadUserProfileDetailsDelegate;
        
        private System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserProfileService.IUserProfileService>.EndOperationDelegate onEndLoadUserProfileDetailsDelegate;
        
        private System.Threading.SendOrPostCallback onLoadUserProfileDetailsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserProfileService.IUserProfileService>.BeginOperationDelegate onBeginLoadUserProfileSensitiveDelegate;
        
        private System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserProfileService.IUserProfileService>.EndOperationDelegate onEndLoadUserProfileSensitiveDelegate;
        
        private System.Threading.SendOrPostCallback onLoadUserProfileSensitiveCompletedDelegate;
        
        private System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserProfileService.IUserProfileService>.BeginOperationDelegate onBeginLoadUserProfileDefaultsDelegate;
        
        private System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserProfileService.IUserProfileService>.EndOperationDelegate onEndLoadUserProfileDefaultsDelegate;
        
        private System.Threading.SendOrPostCallback onLoadUserProfileDefaultsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserProfileService.IUserProfileService>.BeginOperationDelegate onBeginLoadUserProfileRightsDelegate;
        
        private System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserProfileService.IUserProfileService>.EndOperationDelegate onEndLoadUserProfileRightsDelegate;
        
        private System.Threading.SendOrPostCallback onLoadUserProfileRightsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserProfileService.IUserProfileService>.BeginOperationDelegate onBeginExportUserProfileDataDelegate;
        
        private System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserProfileService.IUserProfileService>.EndOperationDelegate onEndExportUserProfileDataDelegate;
        
        private System.Threading.SendOrPostCallback onExportUserProfileDataCompletedDelegate;
        
        private System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserProfileService.IUserProfileService>.BeginOperationDelegate onBeginImportUserProfileDataDelegate;
        
        private System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserProfileService.IUserProfileService>.EndOperationDelegate onEndImportUserProfileDataDelegate;
        
        private System.Threading.SendOrPostCallback onImportUserProfileDataCompletedDelegate;
        
        private System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserProfileService.IUserProfileService>.BeginOperationDelegate onBeginSaveUserProfileDetailsDelegate;
        
        private System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserProfileService.IUserProfileService>.EndOperationDelegate onEndSaveUserProfileDetailsDelegate;
        
        private System.Threading.SendOrPostCallback onSaveUserProfileDetailsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserProfileService.IUserProfileService>.BeginOperationDelegate onBeginSaveUserProfileSensitiveDelegate;
        
        private System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserProfileService.IUserProfileService>.EndOperationDelegate onEndSaveUserProfileSensitiveDelegate;
        
        private System.Threading.SendOrPostCallback onSaveUserProfileSensitiveCompletedDelegate;
        
        private System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserProfileService.IUserProfileService>.BeginOperationDelegate onBeginSaveUserProfileDefaultsDelegate;
        
        private System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserProfileService.IUserProfileService>.EndOperationDelegate onEndSaveUserProfileDefaultsDelegate;
        
        private System.Threading.SendOrPostCallback onSaveUserProfileDefaultsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserProfileService.IUserProfileService>.BeginOperationDelegate onBeginSaveUserProfileRightsDelegate;
        
        private System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserProfileService.IUserProfileService>.EndOperationDelegate onEndSaveUserProfileRightsDelegate;
        
        private System.Threading.SendOrPostCallback onSaveUserProfileRightsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserProfileService.IUserProfileService>.BeginOperationDelegate onBeginUploadProfileImageDelegate;
        
        private System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserProfileService.IUserProfileService>.EndOperationDelegate onEndUploadProfileImageDelegate;
        
        private System.Threading.SendOrPostCallback onUploadProfileImageCompletedDelegate;
        
        private System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserProfileService.IUserProfileService>.BeginOperationDelegate onBeginDownloadProfileImagesDelegate;
        
        private System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserProfileService.IUserProfileService>.EndOperationDelegate onEndDownloadProfileImagesDelegate;
        
        private System.Threading.SendOrPostCallback onDownloadProfileImagesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserProfileService.IUserProfileService>.BeginOperationDelegate onBeginSanityDelegate;
        
        private System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserProfileService.IUserProfileService>.EndOperationDelegate onEndSanityDelegate;
        
        private System.Threading.SendOrPostCallback onSanityCompletedDelegate;
        
        public UserProfileServiceClient() {
        }
        
        public UserProfileServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public UserProfileServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public UserProfileServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public UserProfileServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public event System.EventHandler<TellaLin.Core.Wcf.Client.UserProfileService.CreateNewUserProfileCompletedEventArgs> CreateNewUserProfileCompleted;
        
        public event System.EventHandler<TellaLin.Core.Wcf.Client.UserProfileService.LoadUserProfileDetailsCompletedEventArgs> LoadUserProfileDetailsCompleted;
        
        public event System.EventHandler<TellaLin.Core.Wcf.Client.UserProfileService.LoadUserProfileSensitiveCompletedEventArgs> LoadUserProfileSensitiveCompleted;
        
        public event System.EventHandler<TellaLin.Core.Wcf.Client.UserProfileService.LoadUserProfileDefaultsCompletedEventArgs> LoadUserProfileDefaultsCompleted;
        
        public event System.EventHandler<TellaLin.Core.Wcf.Client.UserProfileService.LoadUserProfileRightsCompletedEventArgs> LoadUserProfileRightsCompleted;
        
        public event System.EventHandler<TellaLin.Core.Wcf.Client.UserProfileService.ExportUserProfileDataCompletedEventArgs> ExportUserProfileDataCompleted;
        
        public event System.EventHandler<TellaLin.Core.Wcf.Client.UserProfileService.ImportUserProfileDataCompletedEventArgs> ImportUserProfileDataCompleted;
        
        public event System.EventHandler<TellaLin.Core.Wcf.Client.UserProfileService.SaveUserProfileDetailsCompletedEventArgs> SaveUserProfileDetailsCompleted;
        
        public event System.EventHandler<TellaLin.Core.Wcf.Client.UserProfileService.SaveUserProfileSensitiveCompletedEventArgs> SaveUserProfileSensitiveCompleted;
        
        public event System.EventHandler<TellaLin.Core.Wcf.Client.UserProfileService.SaveUserProfileDefaultsCompletedEventArgs> SaveUserProfileDefaultsCompleted;
        
        public event System.EventHandler<TellaLin.Core.Wcf.Client.UserProfileService.SaveUserProfileRightsCompletedEventArgs> SaveUserProfileRightsCompleted;
        
        public event System.EventHandler<TellaLin.Core.Wcf.Client.UserProfileService.UploadProfileImageCompletedEventArgs> UploadProfileImageCompleted;
        
        public event System.EventHandler<TellaLin.Core.Wcf.Client.UserProfileService.DownloadProfileImagesCompletedEventArgs> DownloadProfileImagesCompleted;
        
        public event System.EventHandler<TellaLin.Core.Wcf.Client.UserProfileService.SanityCompletedEventArgs> SanityCompleted;
        
        public TellaLin.Core.Services.ProfileService.Dto.UserProfileRightsDto CreateNewUserProfile(
                    out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, 
                    out System.Collections.Generic.List<string> permissions, 
                    TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, 
                    string userName, 
                    System.Nullable<System.Guid> copyFromUserId, 
                    System.Collections.Generic.List<string> applicationKeys, 
                    bool directLogon) {
            return base.Channel.CreateNewUserProfile(out fault, out permissions, authentication, userName, copyFromUserId, applicationKeys, directLogon);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginCreateNewUserProfile(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, string userName, System.Nullable<System.Guid> copyFromUserId, System.Collections.Generic.List<string> applicationKeys, bool directLogon, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateNewUserProfile(authentication, userName, copyFromUserId, applicationKeys, directLogon, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TellaLin.Core.Services.ProfileService.Dto.UserProfileRightsDto EndCreateNewUserProfile(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, out System.Collections.Generic.List<string> permissions, System.IAsyncResult result) {
            return base.Channel.EndCreateNewUserProfile(out fault, out permissions, result);
        }
        
        private System.IAsyncResult OnBeginCreateNewUserProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            string userName = ((string)(inValues[1]));
            System.Nullable<System.Guid> copyFromUserId = ((System.Nullable<System.Guid>)(inValues[2]));
            System.Collections.Generic.List<string> applicationKeys = ((System.Collections.Generic.List<string>)(inValues[3]));
            bool directLogon = ((bool)(inValues[4]));
            return this.BeginCreateNewUserProfile(authentication, userName, copyFromUserId, applicationKeys, directLogon, callback, asyncState);
        }
        
        private object[] OnEndCreateNewUserProfile(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault = this.GetDefaultValueForInitialization<TellaLin.Core.Services.AuthenticationService.Dto.TpFault>();
            System.Collections.Generic.List<string> permissions = this.GetDefaultValueForInitialization<System.Collections.Generic.List<string>>();
            TellaLin.Core.Services.ProfileService.Dto.UserProfileRightsDto result1 = this.EndCreateNewUserProfile(out fault, out permissions, result);
            return new object[] {
                    fault,
                    permissions,
                    result1};
        }
        
        private void OnCreateNewUserProfileCompleted(object state) {
            if ((this.CreateNewUserProfileCompleted != null)) {
                System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserProfileService.IUserProfileService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserProfileService.IUserProfileService>.InvokeAsyncCompletedEventArgs)(state));
                this.CreateNewUserProfileCompleted(this, new TellaLin.Core.Wcf.Client.UserProfileService.CreateNewUserProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CreateNewUserProfileAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, string userName, System.Nullable<System.Guid> copyFromUserId, System.Collections.Generic.List<string> applicationKeys, bool directLogon) {
            this.CreateNewUserProfileAsync(authentication, userName, copyFromUserId, applicationKeys, directLogon, null);
        }
        
        public void CreateNewUserProfileAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, string userName, System.Nullable<System.Guid> copyFromUserId, System.Collections.Generic.List<string> applicationKeys, bool directLogon, object userState) {
            if ((this.onBeginCreateNewUserProfileDelegate == null)) {
                this.onBeginCreateNewUserProfileDelegate = new System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserProfileService.IUserProfileService>.BeginOperationDelegate(this.OnBeginCreateNewUserProfile);
            }
            if ((this.onEndCreateNewUserProfileDelegate == null)) {
                this.onEndCreateNewUserProfileDelegate = new System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserProfileService.IUserProfileService>.EndOperationDelegate(this.OnEndCreateNewUserProfile);
            }
            if ((this.onCreateNewUserProfileCompletedDelegate == null)) {
                this.onCreateNewUserProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCreateNewUserProfileCompleted);
            }
            base.InvokeAsync(this.onBeginCreateNewUserProfileDelegate, new object[] {
                        authentication,
                        userName,
                        copyFromUserId,
                        applicationKeys,
                        directLogon}, this.onEndCreateNewUserProfileDelegate, this.onCreateNewUserProfileCompletedDelegate, userState);
        }
        
        public System.Collections.Generic.List<TellaLin.Core.Services.ProfileService.Dto.UserProfileDetailsDto> LoadUserProfileDetails(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> userIds) {
            return base.Channel.LoadUserProfileDetails(out fault, authentication, userIds);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginLoadUserProfileDetails(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> userIds, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLoadUserProfileDetails(authentication, userIds, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<TellaLin.Core.Services.ProfileService.Dto.UserProfileDetailsDto> EndLoadUserProfileDetails(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return base.Channel.EndLoadUserProfileDetails(out fault, result);
        }
        
        private System.IAsyncResult OnBeginLoadUserProfileDetails(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            System.Collections.Generic.List<System.Guid> userIds = ((System.Collections.Generic.List<System.Guid>)(inValues[1]));
            return this.BeginLoadUserProfileDetails(authentication, userIds, callback, asyncState);
        }
        
        private object[] OnEndLoadUserProfileDetails(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault = this.GetDefaultValueForInitialization<TellaLin.Core.Services.AuthenticationService.Dto.TpFault>();
            System.Collections.Generic.List<TellaLin.Core.Services.ProfileService.Dto.UserProfileDetailsDto> result1 = this.EndLoadUserProfileDetails(out fault, result);
            return new object[] {
                    fault,
                    result1};
        }
        
        private void OnLoadUserProfileDetailsCompleted(object state) {
            if ((this.LoadUserProfileDetailsCompleted != null)) {
                System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserProfileService.IUserProfileService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserProfileService.IUserProfileService>.InvokeAsyncCompletedEventArgs)(state));
                this.LoadUserProfileDetailsCompleted(this, new TellaLin.Core.Wcf.Client.UserProfileService.LoadUserProfileDetailsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void LoadUserProfileDetailsAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> userIds) {
            this.LoadUserProfileDetailsAsync(authentication, userIds, null);
        }
        
        public void LoadUserProfileDetailsAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> userIds, object userState) {
            if ((this.onBeginLoadUserProfileDetailsDelegate == null)) {
                this.onBeginLoadUserProfileDetailsDelegate = new System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserProfileService.IUserProfileService>.BeginOperationDelegate(this.OnBeginLoadUserProfileDetails);
            }
            if ((this.onEndLoadUserProfileDetailsDelegate == null)) {
                this.onEndLoadUserProfileDetailsDelegate = new System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserProfileService.IUserProfileService>.EndOperationDelegate(this.OnEndLoadUserProfileDetails);
            }
            if ((this.onLoadUserProfileDetailsCompletedDelegate == null)) {
                this.onLoadUserProfileDetailsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLoadUserProfileDetailsCompleted);
            }
            base.InvokeAsync(this.onBeginLoadUserProfileDetailsDelegate, new object[] {
                        authentication,
                        userIds}, this.onEndLoadUserProfileDetailsDelegate, this.onLoadUserProfileDetailsCompletedDelegate, userState);
        }
        
        public System.Collections.Generic.List<TellaLin.Core.Services.ProfileService.Dto.UserProfileSensitiveDto> LoadUserProfileSensitive(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> userIds) {
            return base.Channel.LoadUserProfileSensitive(out fault, authentication, userIds);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginLoadUserProfileSensitive(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> userIds, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLoadUserProfileSensitive(authentication, userIds, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<TellaLin.Core.Services.ProfileService.Dto.UserProfileSensitiveDto> EndLoadUserProfileSensitive(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return base.Channel.EndLoadUserProfileSensitive(out fault, result);
        }
        
        private System.IAsyncResult OnBeginLoadUserProfileSensitive(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            System.Collections.Generic.List<System.Guid> userIds = ((System.Collections.Generic.List<System.Guid>)(inValues[1]));
            return this.BeginLoadUserProfileSensitive(authentication, userIds, callback, asyncState);
        }
        
        private object[] OnEndLoadUserProfileSensitive(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault = this.GetDefaultValueForInitialization<TellaLin.Core.Services.AuthenticationService.Dto.TpFault>();
            System.Collections.Generic.List<TellaLin.Core.Services.ProfileService.Dto.UserProfileSensitiveDto> result1 = this.EndLoadUserProfileSensitive(out fault, result);
            return new object[] {
                    fault,
                    result1};
        }
        
        private void OnLoadUserProfileSensitiveCompleted(object state) {
            if ((this.LoadUserProfileSensitiveCompleted != null)) {
                System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserProfileService.IUserProfileService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserProfileService.IUserProfileService>.InvokeAsyncCompletedEventArgs)(state));
                this.LoadUserProfileSensitiveCompleted(this, new TellaLin.Core.Wcf.Client.UserProfileService.LoadUserProfileSensitiveCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void LoadUserProfileSensitiveAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> userIds) {
            this.LoadUserProfileSensitiveAsync(authentication, userIds, null);
        }
        
        public void LoadUserProfileSensitiveAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> userIds, object userState) {
            if ((this.onBeginLoadUserProfileSensitiveDelegate == null)) {
                this.onBeginLoadUserProfileSensitiveDelegate = new System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserProfileService.IUserProfileService>.BeginOperationDelegate(this.OnBeginLoadUserProfileSensitive);
            }
            if ((this.onEndLoadUserProfileSensitiveDelegate == null)) {
                this.onEndLoadUserProfileSensitiveDelegate = new System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserProfileService.IUserProfileService>.EndOperationDelegate(this.OnEndLoadUserProfileSensitive);
            }
            if ((this.onLoadUserProfileSensitiveCompletedDelegate == null)) {
                this.onLoadUserProfileSensitiveCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLoadUserProfileSensitiveCompleted);
            }
            base.InvokeAsync(this.onBeginLoadUserProfileSensitiveDelegate, new object[] {
                        authentication,
                        userIds}, this.onEndLoadUserProfileSensitiveDelegate, this.onLoadUserProfileSensitiveCompletedDelegate, userState);
        }
        
        public System.Collections.Generic.List<TellaLin.Core.Services.ProfileService.Dto.UserProfileDefaultsDto> LoadUserProfileDefaults(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> userIds) {
            return base.Channel.LoadUserProfileDefaults(out fault, authentication, userIds);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginLoadUserProfileDefaults(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> userIds, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLoadUserProfileDefaults(authentication, userIds, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<TellaLin.Core.Services.ProfileService.Dto.UserProfileDefaultsDto> EndLoadUserProfileDefaults(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return base.Channel.EndLoadUserProfileDefaults(out fault, result);
        }
        
        private System.IAsyncResult OnBeginLoadUserProfileDefaults(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            System.Collections.Generic.List<System.Guid> userIds = ((System.Collections.Generic.List<System.Guid>)(inValues[1]));
            return this.BeginLoadUserProfileDefaults(authentication, userIds, callback, asyncState);
        }
        
        private object[] OnEndLoadUserProfileDefaults(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault = this.GetDefaultValueForInitialization<TellaLin.Core.Services.AuthenticationService.Dto.TpFault>();
            System.Collections.Generic.List<TellaLin.Core.Services.ProfileService.Dto.UserProfileDefaultsDto> result1 = this.EndLoadUserProfileDefaults(out fault, result);
            return new object[] {
                    fault,
                    result1};
        }
        
        private void OnLoadUserProfileDefaultsCompleted(object state) {
            if ((this.LoadUserProfileDefaultsCompleted != null)) {
                System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserProfileService.IUserProfileService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserProfileService.IUserProfileService>.InvokeAsyncCompletedEventArgs)(state));
                this.LoadUserProfileDefaultsCompleted(this, new TellaLin.Core.Wcf.Client.UserProfileService.LoadUserProfileDefaultsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void LoadUserProfileDefaultsAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> userIds) {
            this.LoadUserProfileDefaultsAsync(authentication, userIds, null);
        }
        
        public void LoadUserProfileDefaultsAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> userIds, object userState) {
            if ((this.onBeginLoadUserProfileDefaultsDelegate == null)) {
                this.onBeginLoadUserProfileDefaultsDelegate = new System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserProfileService.IUserProfileService>.BeginOperationDelegate(this.OnBeginLoadUserProfileDefaults);
            }
            if ((this.onEndLoadUserProfileDefaultsDelegate == null)) {
                this.onEndLoadUserProfileDefaultsDelegate = new System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserProfileService.IUserProfileService>.EndOperationDelegate(this.OnEndLoadUserProfileDefaults);
            }
            if ((this.onLoadUserProfileDefaultsCompletedDelegate == null)) {
                this.onLoadUserProfileDefaultsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLoadUserProfileDefaultsCompleted);
            }
            base.InvokeAsync(this.onBeginLoadUserProfileDefaultsDelegate, new object[] {
                        authentication,
                        userIds}, this.onEndLoadUserProfileDefaultsDelegate, this.onLoadUserProfileDefaultsCompletedDelegate, userState);
        }
        
        public System.Collections.Generic.List<TellaLin.Core.Services.ProfileService.Dto.UserProfileRightsDto> LoadUserProfileRights(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> userIds) {
            return base.Channel.LoadUserProfileRights(out fault, authentication, userIds);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginLoadUserProfileRights(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> userIds, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLoadUserProfileRights(authentication, userIds, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<TellaLin.Core.Services.ProfileService.Dto.UserProfileRightsDto> EndLoadUserProfileRights(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return base.Channel.EndLoadUserProfileRights(out fault, result);
        }
        
        private System.IAsyncResult OnBeginLoadUserProfileRights(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            System.Collections.Generic.List<System.Guid> userIds = ((System.Collections.Generic.List<System.Guid>)(inValues[1]));
            return this.BeginLoadUserProfileRights(authentication, userIds, callback, asyncState);
        }
        
        private object[] OnEndLoadUserProfileRights(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault = this.GetDefaultValueForInitialization<TellaLin.Core.Services.AuthenticationService.Dto.TpFault>();
            System.Collections.Generic.List<TellaLin.Core.Services.ProfileService.Dto.UserProfileRightsDto> result1 = this.EndLoadUserProfileRights(out fault, result);
            return new object[] {
                    fault,
                    result1};
        }
        
        private void OnLoadUserProfileRightsCompleted(object state) {
            if ((this.LoadUserProfileRightsCompleted != null)) {
                System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserProfileService.IUserProfileService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserProfileService.IUserProfileService>.InvokeAsyncCompletedEventArgs)(state));
                this.LoadUserProfileRightsCompleted(this, new TellaLin.Core.Wcf.Client.UserProfileService.LoadUserProfileRightsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void LoadUserProfileRightsAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> userIds) {
            this.LoadUserProfileRightsAsync(authentication, userIds, null);
        }
        
        public void LoadUserProfileRightsAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> userIds, object userState) {
            if ((this.onBeginLoadUserProfileRightsDelegate == null)) {
                this.onBeginLoadUserProfileRightsDelegate = new System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserProfileService.IUserProfileService>.BeginOperationDelegate(this.OnBeginLoadUserProfileRights);
            }
            if ((this.onEndLoadUserProfileRightsDelegate == null)) {
                this.onEndLoadUserProfileRightsDelegate = new System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserProfileService.IUserProfileService>.EndOperationDelegate(this.OnEndLoadUserProfileRights);
            }
            if ((this.onLoadUserProfileRightsCompletedDelegate == null)) {
                this.onLoadUserProfileRightsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLoadUserProfileRightsCompleted);
            }
            base.InvokeAsync(this.onBeginLoadUserProfileRightsDelegate, new object[] {
                        authentication,
                        userIds}, this.onEndLoadUserProfileRightsDelegate, this.onLoadUserProfileRightsCompletedDelegate, userState);
        }
        
        public System.Collections.Generic.List<TellaLin.Core.Services.ProfileService.Dto.UserProfileDataDto> ExportUserProfileData(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.AuthenticationService.Dto.UserSearchDto search) {
            return base.Channel.ExportUserProfileData(out fault, authentication, search);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginExportUserProfileData(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.AuthenticationService.Dto.UserSearchDto search, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginExportUserProfileData(authentication, search, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<TellaLin.Core.Services.ProfileService.Dto.UserProfileDataDto> EndExportUserProfileData(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return base.Channel.EndExportUserProfileData(out fault, result);
        }
        
        private System.IAsyncResult OnBeginExportUserProfileData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            TellaLin.Core.Services.AuthenticationService.Dto.UserSearchDto search = ((TellaLin.Core.Services.AuthenticationService.Dto.UserSearchDto)(inValues[1]));
            return this.BeginExportUserProfileData(authentication, search, callback, asyncState);
        }
        
        private object[] OnEndExportUserProfileData(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault = this.GetDefaultValueForInitialization<TellaLin.Core.Services.AuthenticationService.Dto.TpFault>();
            System.Collections.Generic.List<TellaLin.Core.Services.ProfileService.Dto.UserProfileDataDto> result1 = this.EndExportUserProfileData(out fault, result);
            return new object[] {
                    fault,
                    result1};
        }
        
        private void OnExportUserProfileDataCompleted(object state) {
            if ((this.ExportUserProfileDataCompleted != null)) {
                System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserProfileService.IUserProfileService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserProfileService.IUserProfileService>.InvokeAsyncCompletedEventArgs)(state));
                this.ExportUserProfileDataCompleted(this, new TellaLin.Core.Wcf.Client.UserProfileService.ExportUserProfileDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ExportUserProfileDataAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.AuthenticationService.Dto.UserSearchDto search) {
            this.ExportUserProfileDataAsync(authentication, search, null);
        }
        
        public void ExportUserProfileDataAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.AuthenticationService.Dto.UserSearchDto search, object userState) {
            if ((this.onBeginExportUserProfileDataDelegate == null)) {
                this.onBeginExportUserProfileDataDelegate = new System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserProfileService.IUserProfileService>.BeginOperationDelegate(this.OnBeginExportUserProfileData);
            }
            if ((this.onEndExportUserProfileDataDelegate == null)) {
                this.onEndExportUserProfileDataDelegate = new System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserProfileService.IUserProfileService>.EndOperationDelegate(this.OnEndExportUserProfileData);
            }
            if ((this.onExportUserProfileDataCompletedDelegate == null)) {
                this.onExportUserProfileDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnExportUserProfileDataCompleted);
            }
            base.InvokeAsync(this.onBeginExportUserProfileDataDelegate, new object[] {
                        authentication,
                        search}, this.onEndExportUserProfileDataDelegate, this.onExportUserProfileDataCompletedDelegate, userState);
        }
        
        public System.Collections.Generic.List<TellaLin.Core.Services.ProfileService.Dto.UserProfileDataDto> ImportUserProfileData(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.ProfileService.Dto.UserProfileDataDto> userProfiles) {
            return base.Channel.ImportUserProfileData(out fault, authentication, userProfiles);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginImportUserProfileData(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.ProfileService.Dto.UserProfileDataDto> userProfiles, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginImportUserProfileData(authentication, userProfiles, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<TellaLin.Core.Services.ProfileService.Dto.UserProfileDataDto> EndImportUserProfileData(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return base.Channel.EndImportUserProfileData(out fault, result);
        }
        
        private System.IAsyncResult OnBeginImportUserProfileData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            System.Collections.Generic.List<TellaLin.Core.Services.ProfileService.Dto.UserProfileDataDto> userProfiles = ((System.Collections.Generic.List<TellaLin.Core.Services.ProfileService.Dto.UserProfileDataDto>)(inValues[1]));
            return this.BeginImportUserProfileData(authentication, userProfiles, callback, asyncState);
        }
        
        private object[] OnEndImportUserProfileData(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault = this.GetDefaultValueForInitialization<TellaLin.Core.Services.AuthenticationService.Dto.TpFault>();
            System.Collections.Generic.List<TellaLin.Core.Services.ProfileService.Dto.UserProfileDataDto> result1 = this.EndImportUserProfileData(out fault, result);
            return new object[] {
                    fault,
                    result1};
        }
        
        private void OnImportUserProfileDataCompleted(object state) {
            if ((this.ImportUserProfileDataCompleted != null)) {
                System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserProfileService.IUserProfileService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserProfileService.IUserProfileService>.InvokeAsyncCompletedEventArgs)(state));
                this.ImportUserProfileDataCompleted(this, new TellaLin.Core.Wcf.Client.UserProfileService.ImportUserProfileDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ImportUserProfileDataAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.ProfileService.Dto.UserProfileDataDto> userProfiles) {
            this.ImportUserProfileDataAsync(authentication, userProfiles, null);
        }
        
        public void ImportUserProfileDataAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.ProfileService.Dto.UserProfileDataDto> userProfiles, object userState) {
            if ((this.onBeginImportUserProfileDataDelegate == null)) {
                this.onBeginImportUserProfileDataDelegate = new System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserProfileService.IUserProfileService>.BeginOperationDelegate(this.OnBeginImportUserProfileData);
            }
            if ((this.onEndImportUserProfileDataDelegate == null)) {
                this.onEndImportUserProfileDataDelegate = new System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserProfileService.IUserProfileService>.EndOperationDelegate(this.OnEndImportUserProfileData);
            }
            if ((this.onImportUserProfileDataCompletedDelegate == null)) {
                this.onImportUserProfileDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnImportUserProfileDataCompleted);
            }
            base.InvokeAsync(this.onBeginImportUserProfileDataDelegate, new object[] {
                        authentication,
                        userProfiles}, this.onEndImportUserProfileDataDelegate, this.onImportUserProfileDataCompletedDelegate, userState);
        }
        
        public System.Collections.Generic.List<TellaLin.Core.Services.ProfileService.Dto.UserProfileDetailsDto> SaveUserProfileDetails(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.ProfileService.Dto.UserProfileDetailsDto> details) {
            return base.Channel.SaveUserProfileDetails(out fault, authentication, details);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSaveUserProfileDetails(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.ProfileService.Dto.UserProfileDetailsDto> details, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveUserProfileDetails(authentication, details, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<TellaLin.Core.Services.ProfileService.Dto.UserProfileDetailsDto> EndSaveUserProfileDetails(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return base.Channel.EndSaveUserProfileDetails(out fault, result);
        }
        
        private System.IAsyncResult OnBeginSaveUserProfileDetails(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            System.Collections.Generic.List<TellaLin.Core.Services.ProfileService.Dto.UserProfileDetailsDto> details = ((System.Collections.Generic.List<TellaLin.Core.Services.ProfileService.Dto.UserProfileDetailsDto>)(inValues[1]));
            return this.BeginSaveUserProfileDetails(authentication, details, callback, asyncState);
        }
        
        private object[] OnEndSaveUserProfileDetails(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault = this.GetDefaultValueForInitialization<TellaLin.Core.Services.AuthenticationService.Dto.TpFault>();
            System.Collections.Generic.List<TellaLin.Core.Services.ProfileService.Dto.UserProfileDetailsDto> result1 = this.EndSaveUserProfileDetails(out fault, result);
            return new object[] {
                    fault,
                    result1};
        }
        
        private void OnSaveUserProfileDetailsCompleted(object state) {
            if ((this.SaveUserProfileDetailsCompleted != null)) {
                System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserProfileService.IUserProfileService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserProfileService.IUserProfileService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveUserProfileDetailsCompleted(this, new TellaLin.Core.Wcf.Client.UserProfileService.SaveUserProfileDetailsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveUserProfileDetailsAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.ProfileService.Dto.UserProfileDetailsDto> details) {
            this.SaveUserProfileDetailsAsync(authentication, details, null);
        }
        
        public void SaveUserProfileDetailsAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.ProfileService.Dto.UserProfileDetailsDto> details, object userState) {
            if ((this.onBeginSaveUserProfileDetailsDelegate == null)) {
                this.onBeginSaveUserProfileDetailsDelegate = new System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserProfileService.IUserProfileService>.BeginOperationDelegate(this.OnBeginSaveUserProfileDetails);
            }
            if ((this.onEndSaveUserProfileDetailsDelegate == null)) {
                this.onEndSaveUserProfileDetailsDelegate = new System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserProfileService.IUserProfileService>.EndOperationDelegate(this.OnEndSaveUserProfileDetails);
            }
            if ((this.onSaveUserProfileDetailsCompletedDelegate == null)) {
                this.onSaveUserProfileDetailsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveUserProfileDetailsCompleted);
            }
            base.InvokeAsync(this.onBeginSaveUserProfileDetailsDelegate, new object[] {
                        authentication,
                        details}, this.onEndSaveUserProfileDetailsDelegate, this.onSaveUserProfileDetailsCompletedDelegate, userState);
        }
        
        public System.Collections.Generic.List<TellaLin.Core.Services.ProfileService.Dto.UserProfileSensitiveDto> SaveUserProfileSensitive(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.ProfileService.Dto.UserProfileSensitiveDto> sensitive) {
            return base.Channel.SaveUserProfileSensitive(out fault, authentication, sensitive);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSaveUserProfileSensitive(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.ProfileService.Dto.UserProfileSensitiveDto> sensitive, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveUserProfileSensitive(authentication, sensitive, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<TellaLin.Core.Services.ProfileService.Dto.UserProfileSensitiveDto> EndSaveUserProfileSensitive(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return base.Channel.EndSaveUserProfileSensitive(out fault, result);
        }
        
        private System.IAsyncResult OnBeginSaveUserProfileSensitive(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            System.Collections.Generic.List<TellaLin.Core.Services.ProfileService.Dto.UserProfileSensitiveDto> sensitive = ((System.Collections.Generic.List<TellaLin.Core.Services.ProfileService.Dto.UserProfileSensitiveDto>)(inValues[1]));
            return this.BeginSaveUserProfileSensitive(authentication, sensitive, callback, asyncState);
        }
        
        private object[] OnEndSaveUserProfileSensitive(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault = this.GetDefaultValueForInitialization<TellaLin.Core.Services.AuthenticationService.Dto.TpFault>();
            System.Collections.Generic.List<TellaLin.Core.Services.ProfileService.Dto.UserProfileSensitiveDto> result1 = this.EndSaveUserProfileSensitive(out fault, result);
            return new object[] {
                    fault,
                    result1};
        }
        
        private void OnSaveUserProfileSensitiveCompleted(object state) {
            if ((this.SaveUserProfileSensitiveCompleted != null)) {
                System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserProfileService.IUserProfileService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserProfileService.IUserProfileService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveUserProfileSensitiveCompleted(this, new TellaLin.Core.Wcf.Client.UserProfileService.SaveUserProfileSensitiveCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveUserProfileSensitiveAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.ProfileService.Dto.UserProfileSensitiveDto> sensitive) {
            this.SaveUserProfileSensitiveAsync(authentication, sensitive, null);
        }
        
        public void SaveUserProfileSensitiveAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.ProfileService.Dto.UserProfileSensitiveDto> sensitive, object userState) {
            if ((this.onBeginSaveUserProfileSensitiveDelegate == null)) {
                this.onBeginSaveUserProfileSensitiveDelegate = new System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserProfileService.IUserProfileService>.BeginOperationDelegate(this.OnBeginSaveUserProfileSensitive);
            }
            if ((this.onEndSaveUserProfileSensitiveDelegate == null)) {
                this.onEndSaveUserProfileSensitiveDelegate = new System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserProfileService.IUserProfileService>.EndOperationDelegate(this.OnEndSaveUserProfileSensitive);
            }
            if ((this.onSaveUserProfileSensitiveCompletedDelegate == null)) {
                this.onSaveUserProfileSensitiveCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveUserProfileSensitiveCompleted);
            }
            base.InvokeAsync(this.onBeginSaveUserProfileSensitiveDelegate, new object[] {
                        authentication,
                        sensitive}, this.onEndSaveUserProfileSensitiveDelegate, this.onSaveUserProfileSensitiveCompletedDelegate, userState);
        }
        
        public System.Collections.Generic.List<TellaLin.Core.Services.ProfileService.Dto.UserProfileDefaultsDto> SaveUserProfileDefaults(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.ProfileService.Dto.UserProfileDefaultsDto> defaults) {
            return base.Channel.SaveUserProfileDefaults(out fault, authentication, defaults);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSaveUserProfileDefaults(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.ProfileService.Dto.UserProfileDefaultsDto> defaults, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveUserProfileDefaults(authentication, defaults, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<TellaLin.Core.Services.ProfileService.Dto.UserProfileDefaultsDto> EndSaveUserProfileDefaults(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return base.Channel.EndSaveUserProfileDefaults(out fault, result);
        }
        
        private System.IAsyncResult OnBeginSaveUserProfileDefaults(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            System.Collections.Generic.List<TellaLin.Core.Services.ProfileService.Dto.UserProfileDefaultsDto> defaults = ((System.Collections.Generic.List<TellaLin.Core.Services.ProfileService.Dto.UserProfileDefaultsDto>)(inValues[1]));
            return this.BeginSaveUserProfileDefaults(authentication, defaults, callback, asyncState);
        }
        
        private object[] OnEndSaveUserProfileDefaults(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault = this.GetDefaultValueForInitialization<TellaLin.Core.Services.AuthenticationService.Dto.TpFault>();
            System.Collections.Generic.List<TellaLin.Core.Services.ProfileService.Dto.UserProfileDefaultsDto> result1 = this.EndSaveUserProfileDefaults(out fault, result);
            return new object[] {
                    fault,
                    result1};
        }
        
        private void OnSaveUserProfileDefaultsCompleted(object state) {
            if ((this.SaveUserProfileDefaultsCompleted != null)) {
                System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserProfileService.IUserProfileService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserProfileService.IUserProfileService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveUserProfileDefaultsCompleted(this, new TellaLin.Core.Wcf.Client.UserProfileService.SaveUserProfileDefaultsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveUserProfileDefaultsAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.ProfileService.Dto.UserProfileDefaultsDto> defaults) {
            this.SaveUserProfileDefaultsAsync(authentication, defaults, null);
        }
        
        public void SaveUserProfileDefaultsAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.ProfileService.Dto.UserProfileDefaultsDto> defaults, object userState) {
            if ((this.onBeginSaveUserProfileDefaultsDelegate == null)) {
                this.onBeginSaveUserProfileDefaultsDelegate = new System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserProfileService.IUserProfileService>.BeginOperationDelegate(this.OnBeginSaveUserProfileDefaults);
            }
            if ((this.onEndSaveUserProfileDefaultsDelegate == null)) {
                this.onEndSaveUserProfileDefaultsDelegate = new System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserProfileService.IUserProfileService>.EndOperationDelegate(this.OnEndSaveUserProfileDefaults);
            }
            if ((this.onSaveUserProfileDefaultsCompletedDelegate == null)) {
                this.onSaveUserProfileDefaultsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveUserProfileDefaultsCompleted);
            }
            base.InvokeAsync(this.onBeginSaveUserProfileDefaultsDelegate, new object[] {
                        authentication,
                        defaults}, this.onEndSaveUserProfileDefaultsDelegate, this.onSaveUserProfileDefaultsCompletedDelegate, userState);
        }
        
        public System.Collections.Generic.List<TellaLin.Core.Services.ProfileService.Dto.UserProfileRightsDto> SaveUserProfileRights(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.ProfileService.Dto.UserProfileRightsDto> rights) {
            return base.Channel.SaveUserProfileRights(out fault, authentication, rights);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSaveUserProfileRights(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.ProfileService.Dto.UserProfileRightsDto> rights, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveUserProfileRights(authentication, rights, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<TellaLin.Core.Services.ProfileService.Dto.UserProfileRightsDto> EndSaveUserProfileRights(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return base.Channel.EndSaveUserProfileRights(out fault, result);
        }
        
        private System.IAsyncResult OnBeginSaveUserProfileRights(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            System.Collections.Generic.List<TellaLin.Core.Services.ProfileService.Dto.UserProfileRightsDto> rights = ((System.Collections.Generic.List<TellaLin.Core.Services.ProfileService.Dto.UserProfileRightsDto>)(inValues[1]));
            return this.BeginSaveUserProfileRights(authentication, rights, callback, asyncState);
        }
        
        private object[] OnEndSaveUserProfileRights(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault = this.GetDefaultValueForInitialization<TellaLin.Core.Services.AuthenticationService.Dto.TpFault>();
            System.Collections.Generic.List<TellaLin.Core.Services.ProfileService.Dto.UserProfileRightsDto> result1 = this.EndSaveUserProfileRights(out fault, result);
            return new object[] {
                    fault,
                    result1};
        }
        
        private void OnSaveUserProfileRightsCompleted(object state) {
            if ((this.SaveUserProfileRightsCompleted != null)) {
                System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserProfileService.IUserProfileService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserProfileService.IUserProfileService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveUserProfileRightsCompleted(this, new TellaLin.Core.Wcf.Client.UserProfileService.SaveUserProfileRightsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveUserProfileRightsAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.ProfileService.Dto.UserProfileRightsDto> rights) {
            this.SaveUserProfileRightsAsync(authentication, rights, null);
        }
        
        public void SaveUserProfileRightsAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.ProfileService.Dto.UserProfileRightsDto> rights, object userState) {
            if ((this.onBeginSaveUserProfileRightsDelegate == null)) {
                this.onBeginSaveUserProfileRightsDelegate = new System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserProfileService.IUserProfileService>.BeginOperationDelegate(this.OnBeginSaveUserProfileRights);
            }
            if ((this.onEndSaveUserProfileRightsDelegate == null)) {
                this.onEndSaveUserProfileRightsDelegate = new System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserProfileService.IUserProfileService>.EndOperationDelegate(this.OnEndSaveUserProfileRights);
            }
            if ((this.onSaveUserProfileRightsCompletedDelegate == null)) {
                this.onSaveUserProfileRightsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveUserProfileRightsCompleted);
            }
            base.InvokeAsync(this.onBeginSaveUserProfileRightsDelegate, new object[] {
                        authentication,
                        rights}, this.onEndSaveUserProfileRightsDelegate, this.onSaveUserProfileRightsCompletedDelegate, userState);
        }
        
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault UploadProfileImage(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.ProfileService.Dto.UserProfileImageDto> profileImages) {
            return base.Channel.UploadProfileImage(authentication, profileImages);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginUploadProfileImage(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.ProfileService.Dto.UserProfileImageDto> profileImages, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUploadProfileImage(authentication, profileImages, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault EndUploadProfileImage(System.IAsyncResult result) {
            return base.Channel.EndUploadProfileImage(result);
        }
        
        private System.IAsyncResult OnBeginUploadProfileImage(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            System.Collections.Generic.List<TellaLin.Core.Services.ProfileService.Dto.UserProfileImageDto> profileImages = ((System.Collections.Generic.List<TellaLin.Core.Services.ProfileService.Dto.UserProfileImageDto>)(inValues[1]));
            return this.BeginUploadProfileImage(authentication, profileImages, callback, asyncState);
        }
        
        private object[] OnEndUploadProfileImage(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault result1 = this.EndUploadProfileImage(result);
            return new object[] {
                    result1};
        }
        
        private void OnUploadProfileImageCompleted(object state) {
            if ((this.UploadProfileImageCompleted != null)) {
                System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserProfileService.IUserProfileService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserProfileService.IUserProfileService>.InvokeAsyncCompletedEventArgs)(state));
                this.UploadProfileImageCompleted(this, new TellaLin.Core.Wcf.Client.UserProfileService.UploadProfileImageCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void UploadProfileImageAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.ProfileService.Dto.UserProfileImageDto> profileImages) {
            this.UploadProfileImageAsync(authentication, profileImages, null);
        }
        
        public void UploadProfileImageAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.ProfileService.Dto.UserProfileImageDto> profileImages, object userState) {
            if ((this.onBeginUploadProfileImageDelegate == null)) {
                this.onBeginUploadProfileImageDelegate = new System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserProfileService.IUserProfileService>.BeginOperationDelegate(this.OnBeginUploadProfileImage);
            }
            if ((this.onEndUploadProfileImageDelegate == null)) {
                this.onEndUploadProfileImageDelegate = new System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserProfileService.IUserProfileService>.EndOperationDelegate(this.OnEndUploadProfileImage);
            }
            if ((this.onUploadProfileImageCompletedDelegate == null)) {
                this.onUploadProfileImageCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUploadProfileImageCompleted);
            }
            base.InvokeAsync(this.onBeginUploadProfileImageDelegate, new object[] {
                        authentication,
                        profileImages}, this.onEndUploadProfileImageDelegate, this.onUploadProfileImageCompletedDelegate, userState);
        }
        
        public System.Collections.Generic.List<TellaLin.Core.Services.ProfileService.Dto.UserProfileImageDto> DownloadProfileImages(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Enums.Users.ImageFormat imageFormat, System.Collections.Generic.List<System.Guid> userIds) {
            return base.Channel.DownloadProfileImages(out fault, authentication, imageFormat, userIds);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginDownloadProfileImages(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Enums.Users.ImageFormat imageFormat, System.Collections.Generic.List<System.Guid> userIds, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDownloadProfileImages(authentication, imageFormat, userIds, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<TellaLin.Core.Services.ProfileService.Dto.UserProfileImageDto> EndDownloadProfileImages(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return base.Channel.EndDownloadProfileImages(out fault, result);
        }
        
        private System.IAsyncResult OnBeginDownloadProfileImages(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            TellaLin.Enums.Users.ImageFormat imageFormat = ((TellaLin.Enums.Users.ImageFormat)(inValues[1]));
            System.Collections.Generic.List<System.Guid> userIds = ((System.Collections.Generic.List<System.Guid>)(inValues[2]));
            return this.BeginDownloadProfileImages(authentication, imageFormat, userIds, callback, asyncState);
        }
        
        private object[] OnEndDownloadProfileImages(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault = this.GetDefaultValueForInitialization<TellaLin.Core.Services.AuthenticationService.Dto.TpFault>();
            System.Collections.Generic.List<TellaLin.Core.Services.ProfileService.Dto.UserProfileImageDto> result1 = this.EndDownloadProfileImages(out fault, result);
            return new object[] {
                    fault,
                    result1};
        }
        
        private void OnDownloadProfileImagesCompleted(object state) {
            if ((this.DownloadProfileImagesCompleted != null)) {
                System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserProfileService.IUserProfileService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserProfileService.IUserProfileService>.InvokeAsyncCompletedEventArgs)(state));
                this.DownloadProfileImagesCompleted(this, new TellaLin.Core.Wcf.Client.UserProfileService.DownloadProfileImagesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DownloadProfileImagesAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Enums.Users.ImageFormat imageFormat, System.Collections.Generic.List<System.Guid> userIds) {
            this.DownloadProfileImagesAsync(authentication, imageFormat, userIds, null);
        }
        
        public void DownloadProfileImagesAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Enums.Users.ImageFormat imageFormat, System.Collections.Generic.List<System.Guid> userIds, object userState) {
            if ((this.onBeginDownloadProfileImagesDelegate == null)) {
                this.onBeginDownloadProfileImagesDelegate = new System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserProfileService.IUserProfileService>.BeginOperationDelegate(this.OnBeginDownloadProfileImages);
            }
            if ((this.onEndDownloadProfileImagesDelegate == null)) {
                this.onEndDownloadProfileImagesDelegate = new System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserProfileService.IUserProfileService>.EndOperationDelegate(this.OnEndDownloadProfileImages);
            }
            if ((this.onDownloadProfileImagesCompletedDelegate == null)) {
                this.onDownloadProfileImagesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDownloadProfileImagesCompleted);
            }
            base.InvokeAsync(this.onBeginDownloadProfileImagesDelegate, new object[] {
                        authentication,
                        imageFormat,
                        userIds}, this.onEndDownloadProfileImagesDelegate, this.onDownloadProfileImagesCompletedDelegate, userState);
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
            System.DateTime result1 = this.EndSanity(out fault, result);
            return new object[] {
                    fault,
                    result1};
        }
        
        private void OnSanityCompleted(object state) {
            if ((this.SanityCompleted != null)) {
                System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserProfileService.IUserProfileService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserProfileService.IUserProfileService>.InvokeAsyncCompletedEventArgs)(state));
                this.SanityCompleted(this, new TellaLin.Core.Wcf.Client.UserProfileService.SanityCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SanityAsync() {
            this.SanityAsync(null);
        }
        
        public void SanityAsync(object userState) {
            if ((this.onBeginSanityDelegate == null)) {
                this.onBeginSanityDelegate = new System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserProfileService.IUserProfileService>.BeginOperationDelegate(this.OnBeginSanity);
            }
            if ((this.onEndSanityDelegate == null)) {
                this.onEndSanityDelegate = new System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.UserProfileService.IUserProfileService>.EndOperationDelegate(this.OnEndSanity);
            }
            if ((this.onSanityCompletedDelegate == null)) {
                this.onSanityCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSanityCompleted);
            }
            base.InvokeAsync(this.onBeginSanityDelegate, null, this.onEndSanityDelegate, this.onSanityCompletedDelegate, userState);
        }
    }
}
