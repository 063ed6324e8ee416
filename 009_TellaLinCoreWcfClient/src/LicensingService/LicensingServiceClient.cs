namespace TellaLin.Core.Wcf.Client.LicensingService
{
    using TellaLin.Core.Services.LicensingService.Dto;
    using System.Collections.Generic;
    using TellaLin.Core.Services.AuthenticationService.Dto;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class LicensingServiceClient : System.ServiceModel.ClientBase<ILicensingService>, ILicensingService
    {
        
        private BeginOperationDelegate onBeginAddLicenseDelegate;
        
        private EndOperationDelegate onEndAddLicenseDelegate;
        
        private System.Threading.SendOrPostCallback onAddLicenseCompletedDelegate;
        
        private BeginOperationDelegate onBeginRemoveLicensesDelegate;
        
        private EndOperationDelegate onEndRemoveLicensesDelegate;
        
        private System.Threading.SendOrPostCallback onRemoveLicensesCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetApplicationLicensesDelegate;
        
        private EndOperationDelegate onEndGetApplicationLicensesDelegate;
        
        private System.Threading.SendOrPostCallback onGetApplicationLicensesCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetUserLicensesDelegate;
        
        private EndOperationDelegate onEndGetUserLicensesDelegate;
        
        private System.Threading.SendOrPostCallback onGetUserLicensesCompletedDelegate;
        
        private BeginOperationDelegate onBeginRegisterUsersDelegate;
        
        private EndOperationDelegate onEndRegisterUsersDelegate;
        
        private System.Threading.SendOrPostCallback onRegisterUsersCompletedDelegate;
        
        private BeginOperationDelegate onBeginUnregisterUsersDelegate;
        
        private EndOperationDelegate onEndUnregisterUsersDelegate;
        
        private System.Threading.SendOrPostCallback onUnregisterUsersCompletedDelegate;
        
        private BeginOperationDelegate onBeginSanityDelegate;
        
        private EndOperationDelegate onEndSanityDelegate;
        
        private System.Threading.SendOrPostCallback onSanityCompletedDelegate;
        
        public LicensingServiceClient()
        {
        }
        
        public LicensingServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName)
        {
        }
        
        public LicensingServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public LicensingServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public LicensingServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress)
        {
        }
        
        public event System.EventHandler<AddLicenseCompletedEventArgs> AddLicenseCompleted;
        
        public event System.EventHandler<RemoveLicensesCompletedEventArgs> RemoveLicensesCompleted;
        
        public event System.EventHandler<GetApplicationLicensesCompletedEventArgs> GetApplicationLicensesCompleted;
        
        public event System.EventHandler<GetUserLicensesCompletedEventArgs> GetUserLicensesCompleted;
        
        public event System.EventHandler<RegisterUsersCompletedEventArgs> RegisterUsersCompleted;
        
        public event System.EventHandler<UnregisterUsersCompletedEventArgs> UnregisterUsersCompleted;
        
        public event System.EventHandler<SanityCompletedEventArgs> SanityCompleted;
        
        public ApplicationLicenseDto AddLicense(out TpFault fault, TpAuthentication authentication, List<string> applicationKeys, string licensedFor, string licenseCode)
        {
            return base.Channel.AddLicense(out fault, authentication, applicationKeys, licensedFor, licenseCode);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAddLicense(TpAuthentication authentication, List<string> applicationKeys, string licensedFor, string licenseCode, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginAddLicense(authentication, applicationKeys, licensedFor, licenseCode, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ApplicationLicenseDto EndAddLicense(out TpFault fault, System.IAsyncResult result)
        {
            return base.Channel.EndAddLicense(out fault, result);
        }
        
        private System.IAsyncResult OnBeginAddLicense(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            TpAuthentication authentication = ((TpAuthentication)(inValues[0]));
            System.Collections.Generic.List<string> applicationKeys = ((System.Collections.Generic.List<string>)(inValues[1]));
            string licensedFor = ((string)(inValues[2]));
            string licenseCode = ((string)(inValues[3]));
            return this.BeginAddLicense(authentication, applicationKeys, licensedFor, licenseCode, callback, asyncState);
        }
        
        private object[] OnEndAddLicense(System.IAsyncResult result)
        {
            TpFault fault;
            ApplicationLicenseDto retVal = this.EndAddLicense(out fault, result);
            return new object[] {
                    fault,
                    retVal};
        }
        
        private void OnAddLicenseCompleted(object state)
        {
            if ((this.AddLicenseCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.AddLicenseCompleted(this, new AddLicenseCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void AddLicenseAsync(TpAuthentication authentication, List<string> applicationKeys, string licensedFor, string licenseCode)
        {
            this.AddLicenseAsync(authentication, applicationKeys, licensedFor, licenseCode, null);
        }
        
        public void AddLicenseAsync(TpAuthentication authentication, List<string> applicationKeys, string licensedFor, string licenseCode, object userState)
        {
            if ((this.onBeginAddLicenseDelegate == null))
            {
                this.onBeginAddLicenseDelegate = new BeginOperationDelegate(this.OnBeginAddLicense);
            }
            if ((this.onEndAddLicenseDelegate == null))
            {
                this.onEndAddLicenseDelegate = new EndOperationDelegate(this.OnEndAddLicense);
            }
            if ((this.onAddLicenseCompletedDelegate == null))
            {
                this.onAddLicenseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddLicenseCompleted);
            }
            base.InvokeAsync(this.onBeginAddLicenseDelegate, new object[] {
                        authentication,
                        applicationKeys,
                        licensedFor,
                        licenseCode}, this.onEndAddLicenseDelegate, this.onAddLicenseCompletedDelegate, userState);
        }
        
        public TpFault RemoveLicenses(TpAuthentication authentication, List<string> applicationKeys, List<System.Guid> applicationLicenseIds)
        {
            return base.Channel.RemoveLicenses(authentication, applicationKeys, applicationLicenseIds);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginRemoveLicenses(TpAuthentication authentication, List<string> applicationKeys, List<System.Guid> applicationLicenseIds, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginRemoveLicenses(authentication, applicationKeys, applicationLicenseIds, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TpFault EndRemoveLicenses(System.IAsyncResult result)
        {
            return base.Channel.EndRemoveLicenses(result);
        }
        
        private System.IAsyncResult OnBeginRemoveLicenses(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            TpAuthentication authentication = ((TpAuthentication)(inValues[0]));
            System.Collections.Generic.List<string> applicationKeys = ((System.Collections.Generic.List<string>)(inValues[1]));
            System.Collections.Generic.List<System.Guid> applicationLicenseIds = ((System.Collections.Generic.List<System.Guid>)(inValues[2]));
            return this.BeginRemoveLicenses(authentication, applicationKeys, applicationLicenseIds, callback, asyncState);
        }
        
        private object[] OnEndRemoveLicenses(System.IAsyncResult result)
        {
            TpFault retVal = this.EndRemoveLicenses(result);
            return new object[] {
                    retVal};
        }
        
        private void OnRemoveLicensesCompleted(object state)
        {
            if ((this.RemoveLicensesCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.RemoveLicensesCompleted(this, new RemoveLicensesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void RemoveLicensesAsync(TpAuthentication authentication, List<string> applicationKeys, List<System.Guid> applicationLicenseIds)
        {
            this.RemoveLicensesAsync(authentication, applicationKeys, applicationLicenseIds, null);
        }
        
        public void RemoveLicensesAsync(TpAuthentication authentication, List<string> applicationKeys, List<System.Guid> applicationLicenseIds, object userState)
        {
            if ((this.onBeginRemoveLicensesDelegate == null))
            {
                this.onBeginRemoveLicensesDelegate = new BeginOperationDelegate(this.OnBeginRemoveLicenses);
            }
            if ((this.onEndRemoveLicensesDelegate == null))
            {
                this.onEndRemoveLicensesDelegate = new EndOperationDelegate(this.OnEndRemoveLicenses);
            }
            if ((this.onRemoveLicensesCompletedDelegate == null))
            {
                this.onRemoveLicensesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRemoveLicensesCompleted);
            }
            base.InvokeAsync(this.onBeginRemoveLicensesDelegate, new object[] {
                        authentication,
                        applicationKeys,
                        applicationLicenseIds}, this.onEndRemoveLicensesDelegate, this.onRemoveLicensesCompletedDelegate, userState);
        }
        
        public List<ApplicationLicenseDto> GetApplicationLicenses(out TpFault fault, TpAuthentication authentication, List<string> applicationKeys)
        {
            return base.Channel.GetApplicationLicenses(out fault, authentication, applicationKeys);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetApplicationLicenses(TpAuthentication authentication, List<string> applicationKeys, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetApplicationLicenses(authentication, applicationKeys, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public List<ApplicationLicenseDto> EndGetApplicationLicenses(out TpFault fault, System.IAsyncResult result)
        {
            return base.Channel.EndGetApplicationLicenses(out fault, result);
        }
        
        private System.IAsyncResult OnBeginGetApplicationLicenses(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            TpAuthentication authentication = ((TpAuthentication)(inValues[0]));
            System.Collections.Generic.List<string> applicationKeys = ((System.Collections.Generic.List<string>)(inValues[1]));
            return this.BeginGetApplicationLicenses(authentication, applicationKeys, callback, asyncState);
        }
        
        private object[] OnEndGetApplicationLicenses(System.IAsyncResult result)
        {
            TpFault fault;
            System.Collections.Generic.List<ApplicationLicenseDto> retVal = this.EndGetApplicationLicenses(out fault, result);
            return new object[] {
                    fault,
                    retVal};
        }
        
        private void OnGetApplicationLicensesCompleted(object state)
        {
            if ((this.GetApplicationLicensesCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetApplicationLicensesCompleted(this, new GetApplicationLicensesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetApplicationLicensesAsync(TpAuthentication authentication, List<string> applicationKeys)
        {
            this.GetApplicationLicensesAsync(authentication, applicationKeys, null);
        }
        
        public void GetApplicationLicensesAsync(TpAuthentication authentication, List<string> applicationKeys, object userState)
        {
            if ((this.onBeginGetApplicationLicensesDelegate == null))
            {
                this.onBeginGetApplicationLicensesDelegate = new BeginOperationDelegate(this.OnBeginGetApplicationLicenses);
            }
            if ((this.onEndGetApplicationLicensesDelegate == null))
            {
                this.onEndGetApplicationLicensesDelegate = new EndOperationDelegate(this.OnEndGetApplicationLicenses);
            }
            if ((this.onGetApplicationLicensesCompletedDelegate == null))
            {
                this.onGetApplicationLicensesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetApplicationLicensesCompleted);
            }
            base.InvokeAsync(this.onBeginGetApplicationLicensesDelegate, new object[] {
                        authentication,
                        applicationKeys}, this.onEndGetApplicationLicensesDelegate, this.onGetApplicationLicensesCompletedDelegate, userState);
        }
        
        public List<UserLicenseDto> GetUserLicenses(out TpFault fault, TpAuthentication authentication, List<string> applicationKeys, TellaLin.Core.Services.AuthenticationService.Dto.UserSearchDto searchDto)
        {
            return base.Channel.GetUserLicenses(out fault, authentication, applicationKeys, searchDto);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetUserLicenses(TpAuthentication authentication, List<string> applicationKeys, TellaLin.Core.Services.AuthenticationService.Dto.UserSearchDto searchDto, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetUserLicenses(authentication, applicationKeys, searchDto, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public List<UserLicenseDto> EndGetUserLicenses(out TpFault fault, System.IAsyncResult result)
        {
            return base.Channel.EndGetUserLicenses(out fault, result);
        }
        
        private System.IAsyncResult OnBeginGetUserLicenses(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            TpAuthentication authentication = ((TpAuthentication)(inValues[0]));
            System.Collections.Generic.List<string> applicationKeys = ((System.Collections.Generic.List<string>)(inValues[1]));
            TellaLin.Core.Services.AuthenticationService.Dto.UserSearchDto searchDto = ((TellaLin.Core.Services.AuthenticationService.Dto.UserSearchDto)(inValues[2]));
            return this.BeginGetUserLicenses(authentication, applicationKeys, searchDto, callback, asyncState);
        }
        
        private object[] OnEndGetUserLicenses(System.IAsyncResult result)
        {
            TpFault fault;
            System.Collections.Generic.List<UserLicenseDto> retVal = this.EndGetUserLicenses(out fault, result);
            return new object[] {
                    fault,
                    retVal};
        }
        
        private void OnGetUserLicensesCompleted(object state)
        {
            if ((this.GetUserLicensesCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetUserLicensesCompleted(this, new GetUserLicensesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetUserLicensesAsync(TpAuthentication authentication, List<string> applicationKeys, TellaLin.Core.Services.AuthenticationService.Dto.UserSearchDto searchDto)
        {
            this.GetUserLicensesAsync(authentication, applicationKeys, searchDto, null);
        }
        
        public void GetUserLicensesAsync(TpAuthentication authentication, List<string> applicationKeys, TellaLin.Core.Services.AuthenticationService.Dto.UserSearchDto searchDto, object userState)
        {
            if ((this.onBeginGetUserLicensesDelegate == null))
            {
                this.onBeginGetUserLicensesDelegate = new BeginOperationDelegate(this.OnBeginGetUserLicenses);
            }
            if ((this.onEndGetUserLicensesDelegate == null))
            {
                this.onEndGetUserLicensesDelegate = new EndOperationDelegate(this.OnEndGetUserLicenses);
            }
            if ((this.onGetUserLicensesCompletedDelegate == null))
            {
                this.onGetUserLicensesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetUserLicensesCompleted);
            }
            base.InvokeAsync(this.onBeginGetUserLicensesDelegate, new object[] {
                        authentication,
                        applicationKeys,
                        searchDto}, this.onEndGetUserLicensesDelegate, this.onGetUserLicensesCompletedDelegate, userState);
        }
        
        public TpFault RegisterUsers(TpAuthentication authentication, List<string> applicationKeys, List<System.Guid> userIds)
        {
            return base.Channel.RegisterUsers(authentication, applicationKeys, userIds);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginRegisterUsers(TpAuthentication authentication, List<string> applicationKeys, List<System.Guid> userIds, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginRegisterUsers(authentication, applicationKeys, userIds, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TpFault EndRegisterUsers(System.IAsyncResult result)
        {
            return base.Channel.EndRegisterUsers(result);
        }
        
        private System.IAsyncResult OnBeginRegisterUsers(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            TpAuthentication authentication = ((TpAuthentication)(inValues[0]));
            System.Collections.Generic.List<string> applicationKeys = ((System.Collections.Generic.List<string>)(inValues[1]));
            System.Collections.Generic.List<System.Guid> userIds = ((System.Collections.Generic.List<System.Guid>)(inValues[2]));
            return this.BeginRegisterUsers(authentication, applicationKeys, userIds, callback, asyncState);
        }
        
        private object[] OnEndRegisterUsers(System.IAsyncResult result)
        {
            TpFault retVal = this.EndRegisterUsers(result);
            return new object[] {
                    retVal};
        }
        
        private void OnRegisterUsersCompleted(object state)
        {
            if ((this.RegisterUsersCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.RegisterUsersCompleted(this, new RegisterUsersCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void RegisterUsersAsync(TpAuthentication authentication, List<string> applicationKeys, List<System.Guid> userIds)
        {
            this.RegisterUsersAsync(authentication, applicationKeys, userIds, null);
        }
        
        public void RegisterUsersAsync(TpAuthentication authentication, List<string> applicationKeys, List<System.Guid> userIds, object userState)
        {
            if ((this.onBeginRegisterUsersDelegate == null))
            {
                this.onBeginRegisterUsersDelegate = new BeginOperationDelegate(this.OnBeginRegisterUsers);
            }
            if ((this.onEndRegisterUsersDelegate == null))
            {
                this.onEndRegisterUsersDelegate = new EndOperationDelegate(this.OnEndRegisterUsers);
            }
            if ((this.onRegisterUsersCompletedDelegate == null))
            {
                this.onRegisterUsersCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRegisterUsersCompleted);
            }
            base.InvokeAsync(this.onBeginRegisterUsersDelegate, new object[] {
                        authentication,
                        applicationKeys,
                        userIds}, this.onEndRegisterUsersDelegate, this.onRegisterUsersCompletedDelegate, userState);
        }
        
        public TpFault UnregisterUsers(TpAuthentication authentication, List<string> applicationKeys, List<System.Guid> userIds)
        {
            return base.Channel.UnregisterUsers(authentication, applicationKeys, userIds);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginUnregisterUsers(TpAuthentication authentication, List<string> applicationKeys, List<System.Guid> userIds, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginUnregisterUsers(authentication, applicationKeys, userIds, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TpFault EndUnregisterUsers(System.IAsyncResult result)
        {
            return base.Channel.EndUnregisterUsers(result);
        }
        
        private System.IAsyncResult OnBeginUnregisterUsers(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            TpAuthentication authentication = ((TpAuthentication)(inValues[0]));
            System.Collections.Generic.List<string> applicationKeys = ((System.Collections.Generic.List<string>)(inValues[1]));
            System.Collections.Generic.List<System.Guid> userIds = ((System.Collections.Generic.List<System.Guid>)(inValues[2]));
            return this.BeginUnregisterUsers(authentication, applicationKeys, userIds, callback, asyncState);
        }
        
        private object[] OnEndUnregisterUsers(System.IAsyncResult result)
        {
            TpFault retVal = this.EndUnregisterUsers(result);
            return new object[] {
                    retVal};
        }
        
        private void OnUnregisterUsersCompleted(object state)
        {
            if ((this.UnregisterUsersCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.UnregisterUsersCompleted(this, new UnregisterUsersCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void UnregisterUsersAsync(TpAuthentication authentication, List<string> applicationKeys, List<System.Guid> userIds)
        {
            this.UnregisterUsersAsync(authentication, applicationKeys, userIds, null);
        }
        
        public void UnregisterUsersAsync(TpAuthentication authentication, List<string> applicationKeys, List<System.Guid> userIds, object userState)
        {
            if ((this.onBeginUnregisterUsersDelegate == null))
            {
                this.onBeginUnregisterUsersDelegate = new BeginOperationDelegate(this.OnBeginUnregisterUsers);
            }
            if ((this.onEndUnregisterUsersDelegate == null))
            {
                this.onEndUnregisterUsersDelegate = new EndOperationDelegate(this.OnEndUnregisterUsers);
            }
            if ((this.onUnregisterUsersCompletedDelegate == null))
            {
                this.onUnregisterUsersCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUnregisterUsersCompleted);
            }
            base.InvokeAsync(this.onBeginUnregisterUsersDelegate, new object[] {
                        authentication,
                        applicationKeys,
                        userIds}, this.onEndUnregisterUsersDelegate, this.onUnregisterUsersCompletedDelegate, userState);
        }
        
        public System.DateTime Sanity(out TpFault fault)
        {
            return base.Channel.Sanity(out fault);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSanity(System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginSanity(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.DateTime EndSanity(out TpFault fault, System.IAsyncResult result)
        {
            return base.Channel.EndSanity(out fault, result);
        }
        
        private System.IAsyncResult OnBeginSanity(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            return this.BeginSanity(callback, asyncState);
        }
        
        private object[] OnEndSanity(System.IAsyncResult result)
        {
            TpFault fault;
            System.DateTime retVal = this.EndSanity(out fault, result);
            return new object[] {
                    fault,
                    retVal};
        }
        
        private void OnSanityCompleted(object state)
        {
            if ((this.SanityCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SanityCompleted(this, new SanityCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SanityAsync()
        {
            this.SanityAsync(null);
        }
        
        public void SanityAsync(object userState)
        {
            if ((this.onBeginSanityDelegate == null))
            {
                this.onBeginSanityDelegate = new BeginOperationDelegate(this.OnBeginSanity);
            }
            if ((this.onEndSanityDelegate == null))
            {
                this.onEndSanityDelegate = new EndOperationDelegate(this.OnEndSanity);
            }
            if ((this.onSanityCompletedDelegate == null))
            {
                this.onSanityCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSanityCompleted);
            }
            base.InvokeAsync(this.onBeginSanityDelegate, null, this.onEndSanityDelegate, this.onSanityCompletedDelegate, userState);
        }
    }
}
