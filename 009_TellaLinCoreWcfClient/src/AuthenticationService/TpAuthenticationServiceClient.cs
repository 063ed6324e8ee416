namespace TellaLin.Core.Wcf.Client.AuthenticationService
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.ServiceModel;
    using System.Threading;
    using TellaLin.Core.Services.AuthenticationService.Dto;
    using TellaLin.Core.Wcf.Client;
    using TellaLin.Enums.Core;


    /// <summary>
    /// Implements the <see cref="TellaLin.Core.Wcf.Client.AuthenticationService.ITpAuthenticationService" />
    /// </summary>
    [DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class TpAuthenticationServiceClient : ClientBase<ITpAuthenticationService>, ITpAuthenticationService
    {
        BeginOperationDelegate onBeginIsDatabaseValidDelegate;

        EndOperationDelegate onEndIsDatabaseValidDelegate;

        SendOrPostCallback onIsDatabaseValidCompletedDelegate;

        BeginOperationDelegate onBeginValidateAuthenticationDelegate;

        EndOperationDelegate onEndValidateAuthenticationDelegate;

        SendOrPostCallback onValidateAuthenticationCompletedDelegate;

        BeginOperationDelegate onBeginValidateAuthenticationWithProductLineDelegate;

        EndOperationDelegate onEndValidateAuthenticationWithProductLineDelegate;

        SendOrPostCallback onValidateAuthenticationWithProductLineCompletedDelegate;

        BeginOperationDelegate onBeginGetCoveredUserProfilesDelegate;

        EndOperationDelegate onEndGetCoveredUserProfilesDelegate;

        SendOrPostCallback onGetCoveredUserProfilesCompletedDelegate;

        BeginOperationDelegate onBeginGetEntitledUserProfilesDelegate;

        EndOperationDelegate onEndGetEntitledUserProfilesDelegate;

        SendOrPostCallback onGetEntitledUserProfilesCompletedDelegate;

        BeginOperationDelegate onBeginGetLicensedUserProfilesDelegate;

        EndOperationDelegate onEndGetLicensedUserProfilesDelegate;

        SendOrPostCallback onGetLicensedUserProfilesCompletedDelegate;

        BeginOperationDelegate onBeginSearchAuthorizedUsersDelegate;

        EndOperationDelegate onEndSearchAuthorizedUsersDelegate;

        SendOrPostCallback onSearchAuthorizedUsersCompletedDelegate;

        BeginOperationDelegate onBeginSearchUserLogonsDelegate;

        EndOperationDelegate onEndSearchUserLogonsDelegate;

        SendOrPostCallback onSearchUserLogonsCompletedDelegate;

        BeginOperationDelegate onBeginSetPasswordDelegate;

        EndOperationDelegate onEndSetPasswordDelegate;

        SendOrPostCallback onSetPasswordCompletedDelegate;

        BeginOperationDelegate onBeginGetAutoRegistrationDelegate;

        EndOperationDelegate onEndGetAutoRegistrationDelegate;

        SendOrPostCallback onGetAutoRegistrationCompletedDelegate;

        BeginOperationDelegate onBeginSaveAutoRegistrationDelegate;

        EndOperationDelegate onEndSaveAutoRegistrationDelegate;

        SendOrPostCallback onSaveAutoRegistrationCompletedDelegate;

        BeginOperationDelegate onBeginSanityDelegate;

        EndOperationDelegate onEndSanityDelegate;

        SendOrPostCallback onSanityCompletedDelegate;

        /// <summary>
        /// Initializes a new instance of the <see cref="TpAuthenticationServiceClient"/> class.
        /// </summary>
        public TpAuthenticationServiceClient()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TpAuthenticationServiceClient"/> class.
        /// </summary>
        public TpAuthenticationServiceClient(string endpointConfigurationName) :
                base(endpointConfigurationName)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TpAuthenticationServiceClient"/> class.
        /// </summary>
        public TpAuthenticationServiceClient(string endpointConfigurationName, string remoteAddress) :
                base(endpointConfigurationName, remoteAddress)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TpAuthenticationServiceClient"/> class.
        /// </summary>
        public TpAuthenticationServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) :
                base(endpointConfigurationName, remoteAddress)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TpAuthenticationServiceClient"/> class.
        /// </summary>
        public TpAuthenticationServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
                base(binding, remoteAddress)
        {
        }

        /// <summary>
        /// Occurs when [is database valid completed].
        /// </summary>
        public event System.EventHandler<IsDatabaseValidCompletedEventArgs> IsDatabaseValidCompleted;

        /// <summary>
        /// Occurs when [validate authentication completed].
        /// </summary>
        public event System.EventHandler<ValidateAuthenticationCompletedEventArgs> ValidateAuthenticationCompleted;

        /// <summary>
        /// Occurs when [validate authentication with product line completed].
        /// </summary>
        public event System.EventHandler<ValidateAuthenticationWithProductLineCompletedEventArgs> ValidateAuthenticationWithProductLineCompleted;

        /// <summary>
        /// Occurs when [get covered user profiles completed].
        /// </summary>
        public event System.EventHandler<GetCoveredUserProfilesCompletedEventArgs> GetCoveredUserProfilesCompleted;

        /// <summary>
        /// Occurs when [get entitled user profiles completed].
        /// </summary>
        public event System.EventHandler<GetEntitledUserProfilesCompletedEventArgs> GetEntitledUserProfilesCompleted;

        /// <summary>
        /// Occurs when [get licensed user profiles completed].
        /// </summary>
        public event System.EventHandler<GetLicensedUserProfilesCompletedEventArgs> GetLicensedUserProfilesCompleted;

        /// <summary>
        /// Occurs when [search authorized users completed].
        /// </summary>
        public event System.EventHandler<SearchAuthorizedUsersCompletedEventArgs> SearchAuthorizedUsersCompleted;

        /// <summary>
        /// Occurs when [search user logons completed].
        /// </summary>
        public event System.EventHandler<SearchUserLogonsCompletedEventArgs> SearchUserLogonsCompleted;

        /// <summary>
        /// Occurs when [set password completed].
        /// </summary>
        public event System.EventHandler<SetPasswordCompletedEventArgs> SetPasswordCompleted;

        /// <summary>
        /// Occurs when [get auto registration completed].
        /// </summary>
        public event System.EventHandler<GetAutoRegistrationCompletedEventArgs> GetAutoRegistrationCompleted;

        /// <summary>
        /// Occurs when [save auto registration completed].
        /// </summary>
        public event System.EventHandler<SaveAutoRegistrationCompletedEventArgs> SaveAutoRegistrationCompleted;

        /// <summary>
        /// Occurs when [sanity completed].
        /// </summary>
        public event System.EventHandler<SanityCompletedEventArgs> SanityCompleted;

        /// <summary>
        /// Determines whether [is database valid] [the specified authentication].
        /// </summary>
        public global::TellaLin.Core.Services.AuthenticationService.Dto.TpFault IsDatabaseValid(global::TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<string> moduleKeys)
        {
            return this.Channel.IsDatabaseValid(authentication, moduleKeys);
        }

        /// <summary>
        /// Begins the is database valid.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginIsDatabaseValid(global::TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<string> moduleKeys, System.AsyncCallback callback, object asyncState)
        {
            return this.Channel.BeginIsDatabaseValid(authentication, moduleKeys, callback, asyncState);
        }

        /// <summary>
        /// Ends the is database valid.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public global::TellaLin.Core.Services.AuthenticationService.Dto.TpFault EndIsDatabaseValid(System.IAsyncResult result)
        {
            return this.Channel.EndIsDatabaseValid(result);
        }

        private System.IAsyncResult OnBeginIsDatabaseValid(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            global::TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((global::TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            System.Collections.Generic.List<string> moduleKeys = ((System.Collections.Generic.List<string>)(inValues[1]));
            return this.BeginIsDatabaseValid(authentication, moduleKeys, callback, asyncState);
        }

        private object[] OnEndIsDatabaseValid(System.IAsyncResult result)
        {
            global::TellaLin.Core.Services.AuthenticationService.Dto.TpFault tpFault = this.EndIsDatabaseValid(result);
            return new object[] {
                    tpFault};
        }

        private void OnIsDatabaseValidCompleted(object state)
        {
            if((this.IsDatabaseValidCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.IsDatabaseValidCompleted(this, new IsDatabaseValidCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Determines whether [is database valid] [the specified authentication].
        /// </summary>
        public void IsDatabaseValidAsync(global::TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<string> moduleKeys)
        {
            this.IsDatabaseValidAsync(authentication, moduleKeys, null);
        }

        /// <summary>
        /// Determines whether [is database valid] [the specified authentication].
        /// </summary>
        public void IsDatabaseValidAsync(global::TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<string> moduleKeys, object userState)
        {
            if ((this.onBeginIsDatabaseValidDelegate == null))
            {
                this.onBeginIsDatabaseValidDelegate = new BeginOperationDelegate(this.OnBeginIsDatabaseValid);
            }
            if ((this.onEndIsDatabaseValidDelegate == null))
            {
                this.onEndIsDatabaseValidDelegate = new EndOperationDelegate(this.OnEndIsDatabaseValid);
            }
            if ((this.onIsDatabaseValidCompletedDelegate == null))
            {
                this.onIsDatabaseValidCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnIsDatabaseValidCompleted);
            }
            this.InvokeAsync(this.onBeginIsDatabaseValidDelegate, new object[] {
                    authentication,
                    moduleKeys}, this.onEndIsDatabaseValidDelegate, this.onIsDatabaseValidCompletedDelegate, userState);
        }

        /// <summary>
        /// Validates the authentication.
        /// </summary>
        public System.Collections.Generic.List<string> ValidateAuthentication(out global::TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, global::TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<string> applicationKeys)
        {
            return this.Channel.ValidateAuthentication(out fault, authentication, applicationKeys);
        }

        /// <summary>
        /// Begins the validate authentication.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginValidateAuthentication(global::TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<string> applicationKeys, System.AsyncCallback callback, object asyncState)
        {
            return this.Channel.BeginValidateAuthentication(authentication, applicationKeys, callback, asyncState);
        }

        /// <summary>
        /// Ends the validate authentication.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<string> EndValidateAuthentication(out global::TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result)
        {
            return this.Channel.EndValidateAuthentication(out fault, result);
        }

        private System.IAsyncResult OnBeginValidateAuthentication(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            global::TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((global::TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            System.Collections.Generic.List<string> applicationKeys = ((System.Collections.Generic.List<string>)(inValues[1]));
            return this.BeginValidateAuthentication(authentication, applicationKeys, callback, asyncState);
        }

        private object[] OnEndValidateAuthentication(System.IAsyncResult result)
        {
            global::TellaLin.Core.Services.AuthenticationService.Dto.TpFault tpFault = this.GetDefaultValueForInitialization<global::TellaLin.Core.Services.AuthenticationService.Dto.TpFault>();
            System.Collections.Generic.List<string> retVal = this.EndValidateAuthentication(out tpFault, result);
            return new object[] {
                    tpFault,
                    retVal};
        }

        private void OnValidateAuthenticationCompleted(object state)
        {
            if((this.ValidateAuthenticationCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ValidateAuthenticationCompleted(this, new ValidateAuthenticationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Validates the authentication.
        /// </summary>
        public void ValidateAuthenticationAsync(global::TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<string> applicationKeys)
        {
            this.ValidateAuthenticationAsync(authentication, applicationKeys, null);
        }

        /// <summary>
        /// Validates the authentication.
        /// </summary>
        public void ValidateAuthenticationAsync(global::TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<string> applicationKeys, object userState)
        {
            if ((this.onBeginValidateAuthenticationDelegate == null))
            {
                this.onBeginValidateAuthenticationDelegate = new BeginOperationDelegate(this.OnBeginValidateAuthentication);
            }
            if ((this.onEndValidateAuthenticationDelegate == null))
            {
                this.onEndValidateAuthenticationDelegate = new EndOperationDelegate(this.OnEndValidateAuthentication);
            }
            if ((this.onValidateAuthenticationCompletedDelegate == null))
            {
                this.onValidateAuthenticationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnValidateAuthenticationCompleted);
            }
            this.InvokeAsync(this.onBeginValidateAuthenticationDelegate, new object[] {
                    authentication,
                    applicationKeys}, this.onEndValidateAuthenticationDelegate, this.onValidateAuthenticationCompletedDelegate, userState);
        }

        /// <summary>
        /// Validates the authentication with product line.
        /// </summary>
        public System.Collections.Generic.List<string> ValidateAuthenticationWithProductLine(out global::TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, out ProductLine licensedProductLine, global::TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<string> applicationKeys)
        {
            return this.Channel.ValidateAuthenticationWithProductLine(out fault, out licensedProductLine, authentication, applicationKeys);
        }

        /// <summary>
        /// Begins the validate authentication with product line.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginValidateAuthenticationWithProductLine(global::TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<string> applicationKeys, AsyncCallback callback, object asyncState)
        {
            return this.Channel.BeginValidateAuthenticationWithProductLine(authentication, applicationKeys, callback, asyncState);
        }

        /// <summary>
        /// Ends the validate authentication with product line.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<string> EndValidateAuthenticationWithProductLine(out global::TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, out ProductLine licensedProductLine, System.IAsyncResult result)
        {
            return this.Channel.EndValidateAuthenticationWithProductLine(out fault, out licensedProductLine, result);
        }

        private System.IAsyncResult OnBeginValidateAuthenticationWithProductLine(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            global::TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((global::TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            System.Collections.Generic.List<string> applicationKeys = ((System.Collections.Generic.List<string>)(inValues[1]));
            return this.BeginValidateAuthenticationWithProductLine(authentication, applicationKeys, callback, asyncState);
        }

        private object[] OnEndValidateAuthenticationWithProductLine(System.IAsyncResult result)
        {
            global::TellaLin.Core.Services.AuthenticationService.Dto.TpFault tpFault = this.GetDefaultValueForInitialization<global::TellaLin.Core.Services.AuthenticationService.Dto.TpFault>();
            ProductLine productLine = this.GetDefaultValueForInitialization<ProductLine>();
            System.Collections.Generic.List<string> retVal = this.EndValidateAuthenticationWithProductLine(out tpFault, out productLine, result);
            return new object[] {
                    tpFault,
                    productLine,
                    retVal};
        }

        private void OnValidateAuthenticationWithProductLineCompleted(object state)
        {
            if((this.ValidateAuthenticationWithProductLineCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ValidateAuthenticationWithProductLineCompleted(this, new ValidateAuthenticationWithProductLineCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Validates the authentication with product line.
        /// </summary>
        public void ValidateAuthenticationWithProductLineAsync(global::TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<string> applicationKeys)
        {
            this.ValidateAuthenticationWithProductLineAsync(authentication, applicationKeys, null);
        }

        /// <summary>
        /// Validates the authentication with product line.
        /// </summary>
        public void ValidateAuthenticationWithProductLineAsync(global::TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<string> applicationKeys, object userState)
        {
            if ((this.onBeginValidateAuthenticationWithProductLineDelegate == null))
            {
                this.onBeginValidateAuthenticationWithProductLineDelegate = new BeginOperationDelegate(this.OnBeginValidateAuthenticationWithProductLine);
            }
            if ((this.onEndValidateAuthenticationWithProductLineDelegate == null))
            {
                this.onEndValidateAuthenticationWithProductLineDelegate = new EndOperationDelegate(this.OnEndValidateAuthenticationWithProductLine);
            }
            if ((this.onValidateAuthenticationWithProductLineCompletedDelegate == null))
            {
                this.onValidateAuthenticationWithProductLineCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnValidateAuthenticationWithProductLineCompleted);
            }
            this.InvokeAsync(this.onBeginValidateAuthenticationWithProductLineDelegate, new object[] {
                    authentication,
                    applicationKeys}, this.onEndValidateAuthenticationWithProductLineDelegate, this.onValidateAuthenticationWithProductLineCompletedDelegate, userState);
        }

        /// <summary>
        /// Gets the covered user profiles.
        /// </summary>
        public System.Collections.Generic.List<UserProfileDto> GetCoveredUserProfiles(out global::TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, global::TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication)
        {
            return this.Channel.GetCoveredUserProfiles(out fault, authentication);
        }

        /// <summary>
        /// Begins the get covered user profiles.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetCoveredUserProfiles(global::TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.AsyncCallback callback, object asyncState)
        {
            return this.Channel.BeginGetCoveredUserProfiles(authentication, callback, asyncState);
        }

        /// <summary>
        /// Ends the get covered user profiles.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<UserProfileDto> EndGetCoveredUserProfiles(out global::TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result)
        {
            return this.Channel.EndGetCoveredUserProfiles(out fault, result);
        }

        private System.IAsyncResult OnBeginGetCoveredUserProfiles(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            TpAuthentication authentication = ((TpAuthentication)(inValues[0]));
            return this.BeginGetCoveredUserProfiles(authentication, callback, asyncState);
        }

        private object[] OnEndGetCoveredUserProfiles(System.IAsyncResult result)
        {
            global::TellaLin.Core.Services.AuthenticationService.Dto.TpFault tpFault = this.GetDefaultValueForInitialization<global::TellaLin.Core.Services.AuthenticationService.Dto.TpFault>();
            System.Collections.Generic.List<UserProfileDto> retVal = this.EndGetCoveredUserProfiles(out tpFault, result);
            return new object[] {
                    tpFault,
                    retVal};
        }

        private void OnGetCoveredUserProfilesCompleted(object state)
        {
            if((this.GetCoveredUserProfilesCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetCoveredUserProfilesCompleted(this, new GetCoveredUserProfilesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Gets the covered user profiles.
        /// </summary>
        public void GetCoveredUserProfilesAsync(global::TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication)
        {
            this.GetCoveredUserProfilesAsync(authentication, null);
        }

        /// <summary>
        /// Gets the covered user profiles.
        /// </summary>
        public void GetCoveredUserProfilesAsync(global::TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, object userState)
        {
            if ((this.onBeginGetCoveredUserProfilesDelegate == null))
            {
                this.onBeginGetCoveredUserProfilesDelegate = new BeginOperationDelegate(this.OnBeginGetCoveredUserProfiles);
            }
            if ((this.onEndGetCoveredUserProfilesDelegate == null))
            {
                this.onEndGetCoveredUserProfilesDelegate = new EndOperationDelegate(this.OnEndGetCoveredUserProfiles);
            }
            if ((this.onGetCoveredUserProfilesCompletedDelegate == null))
            {
                this.onGetCoveredUserProfilesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCoveredUserProfilesCompleted);
            }
            this.InvokeAsync(this.onBeginGetCoveredUserProfilesDelegate, new object[] {
                    authentication}, this.onEndGetCoveredUserProfilesDelegate, this.onGetCoveredUserProfilesCompletedDelegate, userState);
        }

        /// <summary>
        /// Gets the entitled user profiles.
        /// </summary>
        public System.Collections.Generic.List<UserProfileDto> GetEntitledUserProfiles(out global::TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TpAuthentication authentication)
        {
            return this.Channel.GetEntitledUserProfiles(out fault, authentication);
        }

        /// <summary>
        /// Begins the get entitled user profiles.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetEntitledUserProfiles(global::TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.AsyncCallback callback, object asyncState)
        {
            return this.Channel.BeginGetEntitledUserProfiles(authentication, callback, asyncState);
        }

        /// <summary>
        /// Ends the get entitled user profiles.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<UserProfileDto> EndGetEntitledUserProfiles(out global::TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result)
        {
            return this.Channel.EndGetEntitledUserProfiles(out fault, result);
        }

        private System.IAsyncResult OnBeginGetEntitledUserProfiles(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            global::TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((global::TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            return this.BeginGetEntitledUserProfiles(authentication, callback, asyncState);
        }

        private object[] OnEndGetEntitledUserProfiles(System.IAsyncResult result)
        {
            global::TellaLin.Core.Services.AuthenticationService.Dto.TpFault tpFault = this.GetDefaultValueForInitialization<global::TellaLin.Core.Services.AuthenticationService.Dto.TpFault>();
            System.Collections.Generic.List<UserProfileDto> retVal = this.EndGetEntitledUserProfiles(out tpFault, result);
            return new object[] {
                    tpFault,
                    retVal};
        }

        private void OnGetEntitledUserProfilesCompleted(object state)
        {
            if((this.GetEntitledUserProfilesCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetEntitledUserProfilesCompleted(this, new GetEntitledUserProfilesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Gets the entitled user profiles.
        /// </summary>
        public void GetEntitledUserProfilesAsync(TpAuthentication authentication)
        {
            this.GetEntitledUserProfilesAsync(authentication, null);
        }

        /// <summary>
        /// Gets the entitled user profiles.
        /// </summary>
        public void GetEntitledUserProfilesAsync(TpAuthentication authentication, object userState)
        {
            if ((this.onBeginGetEntitledUserProfilesDelegate == null))
            {
                this.onBeginGetEntitledUserProfilesDelegate = new BeginOperationDelegate(this.OnBeginGetEntitledUserProfiles);
            }
            if ((this.onEndGetEntitledUserProfilesDelegate == null))
            {
                this.onEndGetEntitledUserProfilesDelegate = new EndOperationDelegate(this.OnEndGetEntitledUserProfiles);
            }
            if ((this.onGetEntitledUserProfilesCompletedDelegate == null))
            {
                this.onGetEntitledUserProfilesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetEntitledUserProfilesCompleted);
            }
            this.InvokeAsync(this.onBeginGetEntitledUserProfilesDelegate, new object[] {
                    authentication}, this.onEndGetEntitledUserProfilesDelegate, this.onGetEntitledUserProfilesCompletedDelegate, userState);
        }

        /// <summary>
        /// Gets the licensed user profiles.
        /// </summary>
        public System.Collections.Generic.List<UserProfileDto> GetLicensedUserProfiles(out global::TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, global::TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<string> applicationKeys)
        {
            return this.Channel.GetLicensedUserProfiles(out fault, authentication, applicationKeys);
        }

        /// <summary>
        /// Begins the get licensed user profiles.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetLicensedUserProfiles(global::TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<string> applicationKeys, AsyncCallback callback, object asyncState)
        {
            return this.Channel.BeginGetLicensedUserProfiles(authentication, applicationKeys, callback, asyncState);
        }

        /// <summary>
        /// Ends the get licensed user profiles.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<UserProfileDto> EndGetLicensedUserProfiles(out global::TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result)
        {
            return this.Channel.EndGetLicensedUserProfiles(out fault, result);
        }

        private System.IAsyncResult OnBeginGetLicensedUserProfiles(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            global::TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((global::TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            System.Collections.Generic.List<string> applicationKeys = ((System.Collections.Generic.List<string>)(inValues[1]));
            return this.BeginGetLicensedUserProfiles(authentication, applicationKeys, callback, asyncState);
        }

        private object[] OnEndGetLicensedUserProfiles(System.IAsyncResult result)
        {
            global::TellaLin.Core.Services.AuthenticationService.Dto.TpFault tpFault = this.GetDefaultValueForInitialization<global::TellaLin.Core.Services.AuthenticationService.Dto.TpFault>();
            System.Collections.Generic.List<UserProfileDto> retVal = this.EndGetLicensedUserProfiles(out tpFault, result);
            return new object[] {
                    tpFault,
                    retVal};
        }

        private void OnGetLicensedUserProfilesCompleted(object state)
        {
            if((this.GetLicensedUserProfilesCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetLicensedUserProfilesCompleted(this, new GetLicensedUserProfilesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Gets the licensed user profiles.
        /// </summary>
        public void GetLicensedUserProfilesAsync(TpAuthentication authentication, System.Collections.Generic.List<string> applicationKeys)
        {
            this.GetLicensedUserProfilesAsync(authentication, applicationKeys, null);
        }

        /// <summary>
        /// Gets the licensed user profiles.
        /// </summary>
        public void GetLicensedUserProfilesAsync(TpAuthentication authentication, System.Collections.Generic.List<string> applicationKeys, object userState)
        {
            if ((this.onBeginGetLicensedUserProfilesDelegate == null))
            {
                this.onBeginGetLicensedUserProfilesDelegate = new BeginOperationDelegate(this.OnBeginGetLicensedUserProfiles);
            }
            if ((this.onEndGetLicensedUserProfilesDelegate == null))
            {
                this.onEndGetLicensedUserProfilesDelegate = new EndOperationDelegate(this.OnEndGetLicensedUserProfiles);
            }
            if ((this.onGetLicensedUserProfilesCompletedDelegate == null))
            {
                this.onGetLicensedUserProfilesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetLicensedUserProfilesCompleted);
            }
            this.InvokeAsync(this.onBeginGetLicensedUserProfilesDelegate, new object[] {
                    authentication,
                    applicationKeys}, this.onEndGetLicensedUserProfilesDelegate, this.onGetLicensedUserProfilesCompletedDelegate, userState);
        }

        /// <summary>
        /// Searches the authorized users.
        /// </summary>
        public System.Collections.Generic.List<UserProfileDto> SearchAuthorizedUsers(out global::TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, global::TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, UserSearchDto userSearchDto)
        {
            return this.Channel.SearchAuthorizedUsers(out fault, authentication, userSearchDto);
        }

        /// <summary>
        /// Begins the search authorized users.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSearchAuthorizedUsers(global::TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, UserSearchDto userSearchDto, AsyncCallback callback, object asyncState)
        {
            return this.Channel.BeginSearchAuthorizedUsers(authentication, userSearchDto, callback, asyncState);
        }

        /// <summary>
        /// Ends the search authorized users.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<UserProfileDto> EndSearchAuthorizedUsers(out global::TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result)
        {
            return this.Channel.EndSearchAuthorizedUsers(out fault, result);
        }

        private System.IAsyncResult OnBeginSearchAuthorizedUsers(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            TpAuthentication authentication = ((TpAuthentication)(inValues[0]));
            UserSearchDto userSearchDto = ((UserSearchDto)(inValues[1]));
            return this.BeginSearchAuthorizedUsers(authentication, userSearchDto, callback, asyncState);
        }

        private object[] OnEndSearchAuthorizedUsers(System.IAsyncResult result)
        {
            global::TellaLin.Core.Services.AuthenticationService.Dto.TpFault tpFault = this.GetDefaultValueForInitialization<global::TellaLin.Core.Services.AuthenticationService.Dto.TpFault>();
            System.Collections.Generic.List<UserProfileDto> retVal = this.EndSearchAuthorizedUsers(out tpFault, result);
            return new object[] {
                    tpFault,
                    retVal};
        }

        private void OnSearchAuthorizedUsersCompleted(object state)
        {
            if((this.SearchAuthorizedUsersCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SearchAuthorizedUsersCompleted(this, new SearchAuthorizedUsersCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Searches the authorized users.
        /// </summary>
        public void SearchAuthorizedUsersAsync(TpAuthentication authentication, UserSearchDto userSearchDto)
        {
            this.SearchAuthorizedUsersAsync(authentication, userSearchDto, null);
        }

        /// <summary>
        /// Searches the authorized users.
        /// </summary>
        public void SearchAuthorizedUsersAsync(TpAuthentication authentication, UserSearchDto userSearchDto, object userState)
        {
            if ((this.onBeginSearchAuthorizedUsersDelegate == null))
            {
                this.onBeginSearchAuthorizedUsersDelegate = new BeginOperationDelegate(this.OnBeginSearchAuthorizedUsers);
            }
            if ((this.onEndSearchAuthorizedUsersDelegate == null))
            {
                this.onEndSearchAuthorizedUsersDelegate = new EndOperationDelegate(this.OnEndSearchAuthorizedUsers);
            }
            if ((this.onSearchAuthorizedUsersCompletedDelegate == null))
            {
                this.onSearchAuthorizedUsersCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSearchAuthorizedUsersCompleted);
            }
            this.InvokeAsync(this.onBeginSearchAuthorizedUsersDelegate, new object[] {
                    authentication,
                    userSearchDto}, this.onEndSearchAuthorizedUsersDelegate, this.onSearchAuthorizedUsersCompletedDelegate, userState);
        }

        /// <summary>
        /// Searches the user logons.
        /// </summary>
        public System.Collections.Generic.List<UserLogonDto> SearchUserLogons(out global::TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, global::TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, UserSearchDto userSearchDto)
        {
            return this.Channel.SearchUserLogons(out fault, authentication, userSearchDto);
        }

        /// <summary>
        /// Begins the search user logons.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSearchUserLogons(global::TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, UserSearchDto userSearchDto, System.AsyncCallback callback, object asyncState)
        {
            return this.Channel.BeginSearchUserLogons(authentication, userSearchDto, callback, asyncState);
        }

        /// <summary>
        /// Ends the search user logons.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<UserLogonDto> EndSearchUserLogons(out global::TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result)
        {
            return this.Channel.EndSearchUserLogons(out fault, result);
        }

        private System.IAsyncResult OnBeginSearchUserLogons(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            global::TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((global::TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            UserSearchDto userSearchDto = ((UserSearchDto)(inValues[1]));
            return this.BeginSearchUserLogons(authentication, userSearchDto, callback, asyncState);
        }

        private object[] OnEndSearchUserLogons(System.IAsyncResult result)
        {
            global::TellaLin.Core.Services.AuthenticationService.Dto.TpFault tpFault = this.GetDefaultValueForInitialization<global::TellaLin.Core.Services.AuthenticationService.Dto.TpFault>();
            System.Collections.Generic.List<UserLogonDto> retVal = this.EndSearchUserLogons(out tpFault, result);
            return new object[] {
                    tpFault,
                    retVal};
        }

        private void OnSearchUserLogonsCompleted(object state)
        {
            if((this.SearchUserLogonsCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SearchUserLogonsCompleted(this, new SearchUserLogonsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Searches the user logons.
        /// </summary>
        public void SearchUserLogonsAsync(global::TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, UserSearchDto userSearchDto)
        {
            this.SearchUserLogonsAsync(authentication, userSearchDto, null);
        }

        /// <summary>
        /// Searches the user logons.
        /// </summary>
        public void SearchUserLogonsAsync(global::TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, UserSearchDto userSearchDto, object userState)
        {
            if ((this.onBeginSearchUserLogonsDelegate == null))
            {
                this.onBeginSearchUserLogonsDelegate = new BeginOperationDelegate(this.OnBeginSearchUserLogons);
            }
            if ((this.onEndSearchUserLogonsDelegate == null))
            {
                this.onEndSearchUserLogonsDelegate = new EndOperationDelegate(this.OnEndSearchUserLogons);
            }
            if ((this.onSearchUserLogonsCompletedDelegate == null))
            {
                this.onSearchUserLogonsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSearchUserLogonsCompleted);
            }
            this.InvokeAsync(this.onBeginSearchUserLogonsDelegate, new object[] {
                    authentication,
                    userSearchDto}, this.onEndSearchUserLogonsDelegate, this.onSearchUserLogonsCompletedDelegate, userState);
        }

        /// <summary>
        /// Sets the password.
        /// </summary>
        public global::TellaLin.Core.Services.AuthenticationService.Dto.TpFault SetPassword(global::TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, string newHashedPwd)
        {
            return this.Channel.SetPassword(authentication, newHashedPwd);
        }

        /// <summary>
        /// Begins the set password.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSetPassword(global::TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, string newHashedPwd, System.AsyncCallback callback, object asyncState)
        {
            return this.Channel.BeginSetPassword(authentication, newHashedPwd, callback, asyncState);
        }

        /// <summary>
        /// Ends the set password.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public global::TellaLin.Core.Services.AuthenticationService.Dto.TpFault EndSetPassword(System.IAsyncResult result)
        {
            return this.Channel.EndSetPassword(result);
        }

        private System.IAsyncResult OnBeginSetPassword(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            global::TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((global::TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            string newHashedPwd = ((string)(inValues[1]));
            return this.BeginSetPassword(authentication, newHashedPwd, callback, asyncState);
        }

        private object[] OnEndSetPassword(System.IAsyncResult result)
        {
            global::TellaLin.Core.Services.AuthenticationService.Dto.TpFault tpFault = this.EndSetPassword(result);
            return new object[] {
                    tpFault};
        }

        private void OnSetPasswordCompleted(object state)
        {
            if((this.SetPasswordCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SetPasswordCompleted(this, new SetPasswordCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Sets the password.
        /// </summary>
        public void SetPasswordAsync(global::TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, string newHashedPwd)
        {
            this.SetPasswordAsync(authentication, newHashedPwd, null);
        }

        /// <summary>
        /// Sets the password.
        /// </summary>
        public void SetPasswordAsync(global::TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, string newHashedPwd, object userState)
        {
            if ((this.onBeginSetPasswordDelegate == null))
            {
                this.onBeginSetPasswordDelegate = new BeginOperationDelegate(this.OnBeginSetPassword);
            }
            if ((this.onEndSetPasswordDelegate == null))
            {
                this.onEndSetPasswordDelegate = new EndOperationDelegate(this.OnEndSetPassword);
            }
            if ((this.onSetPasswordCompletedDelegate == null))
            {
                this.onSetPasswordCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetPasswordCompleted);
            }
            this.InvokeAsync(this.onBeginSetPasswordDelegate, new object[] {
                    authentication,
                    newHashedPwd}, this.onEndSetPasswordDelegate, this.onSetPasswordCompletedDelegate, userState);
        }

        /// <summary>
        /// Gets the auto registration.
        /// </summary>
        public AutoregistrationDto GetAutoRegistration(out global::TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, global::TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication)
        {
            return this.Channel.GetAutoRegistration(out fault, authentication);
        }

        /// <summary>
        /// Begins the get auto registration.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetAutoRegistration(global::TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.AsyncCallback callback, object asyncState)
        {
            return this.Channel.BeginGetAutoRegistration(authentication, callback, asyncState);
        }

        /// <summary>
        /// Ends the get auto registration.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public AutoregistrationDto EndGetAutoRegistration(out global::TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result)
        {
            return this.Channel.EndGetAutoRegistration(out fault, result);
        }

        private System.IAsyncResult OnBeginGetAutoRegistration(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            global::TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((global::TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            return this.BeginGetAutoRegistration(authentication, callback, asyncState);
        }

        private object[] OnEndGetAutoRegistration(System.IAsyncResult result)
        {
            global::TellaLin.Core.Services.AuthenticationService.Dto.TpFault tpFault = this.GetDefaultValueForInitialization<global::TellaLin.Core.Services.AuthenticationService.Dto.TpFault>();
            AutoregistrationDto retVal = this.EndGetAutoRegistration(out tpFault, result);
            return new object[] {
                    tpFault,
                    retVal};
        }

        private void OnGetAutoRegistrationCompleted(object state)
        {
            if((this.GetAutoRegistrationCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetAutoRegistrationCompleted(this, new GetAutoRegistrationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Gets the auto registration.
        /// </summary>
        public void GetAutoRegistrationAsync(global::TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication)
        {
            this.GetAutoRegistrationAsync(authentication, null);
        }

        /// <summary>
        /// Gets the auto registration.
        /// </summary>
        public void GetAutoRegistrationAsync(global::TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, object userState)
        {
            if ((this.onBeginGetAutoRegistrationDelegate == null))
            {
                this.onBeginGetAutoRegistrationDelegate = new BeginOperationDelegate(this.OnBeginGetAutoRegistration);
            }
            if ((this.onEndGetAutoRegistrationDelegate == null))
            {
                this.onEndGetAutoRegistrationDelegate = new EndOperationDelegate(this.OnEndGetAutoRegistration);
            }
            if ((this.onGetAutoRegistrationCompletedDelegate == null))
            {
                this.onGetAutoRegistrationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAutoRegistrationCompleted);
            }
            this.InvokeAsync(this.onBeginGetAutoRegistrationDelegate, new object[] {
                    authentication}, this.onEndGetAutoRegistrationDelegate, this.onGetAutoRegistrationCompletedDelegate, userState);
        }

        /// <summary>
        /// Saves the auto registration.
        /// </summary>
        public global::TellaLin.Core.Services.AuthenticationService.Dto.TpFault SaveAutoRegistration(global::TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, AutoregistrationDto autoregistration)
        {
            return this.Channel.SaveAutoRegistration(authentication, autoregistration);
        }

        /// <summary>
        /// Begins the save auto registration.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSaveAutoRegistration(global::TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, AutoregistrationDto autoregistration, System.AsyncCallback callback, object asyncState)
        {
            return this.Channel.BeginSaveAutoRegistration(authentication, autoregistration, callback, asyncState);
        }

        /// <summary>
        /// Ends the save auto registration.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public global::TellaLin.Core.Services.AuthenticationService.Dto.TpFault EndSaveAutoRegistration(System.IAsyncResult result)
        {
            return this.Channel.EndSaveAutoRegistration(result);
        }

        private System.IAsyncResult OnBeginSaveAutoRegistration(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            global::TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((global::TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            AutoregistrationDto autoregistration = ((AutoregistrationDto)(inValues[1]));
            return this.BeginSaveAutoRegistration(authentication, autoregistration, callback, asyncState);
        }

        private object[] OnEndSaveAutoRegistration(System.IAsyncResult result)
        {
            global::TellaLin.Core.Services.AuthenticationService.Dto.TpFault tpFault = this.EndSaveAutoRegistration(result);
            return new object[] {
                    tpFault};
        }

        private void OnSaveAutoRegistrationCompleted(object state)
        {
            if((this.SaveAutoRegistrationCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveAutoRegistrationCompleted(this, new SaveAutoRegistrationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Saves the auto registration.
        /// </summary>
        public void SaveAutoRegistrationAsync(global::TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, AutoregistrationDto autoregistration)
        {
            this.SaveAutoRegistrationAsync(authentication, autoregistration, null);
        }

        /// <summary>
        /// Saves the auto registration.
        /// </summary>
        public void SaveAutoRegistrationAsync(global::TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, AutoregistrationDto autoregistration, object userState)
        {
            if ((this.onBeginSaveAutoRegistrationDelegate == null))
            {
                this.onBeginSaveAutoRegistrationDelegate = new BeginOperationDelegate(this.OnBeginSaveAutoRegistration);
            }
            if ((this.onEndSaveAutoRegistrationDelegate == null))
            {
                this.onEndSaveAutoRegistrationDelegate = new EndOperationDelegate(this.OnEndSaveAutoRegistration);
            }
            if ((this.onSaveAutoRegistrationCompletedDelegate == null))
            {
                this.onSaveAutoRegistrationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveAutoRegistrationCompleted);
            }
            this.InvokeAsync(this.onBeginSaveAutoRegistrationDelegate, new object[] {
                    authentication,
                    autoregistration}, this.onEndSaveAutoRegistrationDelegate, this.onSaveAutoRegistrationCompletedDelegate, userState);
        }

        /// <summary>
        /// Determines the server time.
        /// </summary>
        /// <param name="fault">The fault.</param>
        /// <returns>System.DateTime.</returns>
        public global::System.DateTime Sanity(out global::TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault)
        {
            return this.Channel.Sanity(out fault);
        }

        /// <summary>
        /// Begins the sanity.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public IAsyncResult BeginSanity(System.AsyncCallback callback, object asyncState)
        {
            return this.Channel.BeginSanity(callback, asyncState);
        }

        /// <summary>
        /// Ends the sanity.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public global::System.DateTime EndSanity(out global::TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result)
        {
            return this.Channel.EndSanity(out fault, result);
        }

        private System.IAsyncResult OnBeginSanity(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            return this.BeginSanity(callback, asyncState);
        }

        private object[] OnEndSanity(System.IAsyncResult result)
        {
            global::TellaLin.Core.Services.AuthenticationService.Dto.TpFault tpFault = this.GetDefaultValueForInitialization<global::TellaLin.Core.Services.AuthenticationService.Dto.TpFault>();
            System.DateTime retVal = this.EndSanity(out tpFault, result);
            return new object[] {
                    tpFault,
                    retVal};
        }

        private void OnSanityCompleted(object state)
        {
            if((this.SanityCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SanityCompleted(this, new SanityCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Determines the server time.
        /// </summary>
        public void SanityAsync()
        {
            this.SanityAsync(null);
        }

        /// <summary>
        /// Determines the server time.
        /// </summary>
        /// <param name="userState">State of the user.</param>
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
            this.InvokeAsync(this.onBeginSanityDelegate, null, this.onEndSanityDelegate, this.onSanityCompletedDelegate, userState);
        }
    }
}
