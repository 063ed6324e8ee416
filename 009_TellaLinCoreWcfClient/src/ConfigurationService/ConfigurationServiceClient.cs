namespace TellaLin.Core.Wcf.Client.ConfigurationService {
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class ConfigurationServiceClient : System.ServiceModel.ClientBase<IConfigurationService>, IConfigurationService {
        
        private System.ServiceModel.ClientBase<IConfigurationService>.BeginOperationDelegate onBeginLoadDatevExportSettingsDelegate;
        
        private System.ServiceModel.ClientBase<IConfigurationService>.EndOperationDelegate onEndLoadDatevExportSettingsDelegate;
        
        private System.Threading.SendOrPostCallback onLoadDatevExportSettingsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IConfigurationService>.BeginOperationDelegate onBeginSaveDatevExportSettingsDelegate;
        
        private System.ServiceModel.ClientBase<IConfigurationService>.EndOperationDelegate onEndSaveDatevExportSettingsDelegate;
        
        private System.Threading.SendOrPostCallback onSaveDatevExportSettingsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IConfigurationService>.BeginOperationDelegate onBeginLoadCalculationInternalsDelegate;
        
        private System.ServiceModel.ClientBase<IConfigurationService>.EndOperationDelegate onEndLoadCalculationInternalsDelegate;
        
        private System.Threading.SendOrPostCallback onLoadCalculationInternalsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IConfigurationService>.BeginOperationDelegate onBeginSaveCalculationInternalsDelegate;
        
        private System.ServiceModel.ClientBase<IConfigurationService>.EndOperationDelegate onEndSaveCalculationInternalsDelegate;
        
        private System.Threading.SendOrPostCallback onSaveCalculationInternalsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IConfigurationService>.BeginOperationDelegate onBeginLoadUserSettingsDelegate;
        
        private System.ServiceModel.ClientBase<IConfigurationService>.EndOperationDelegate onEndLoadUserSettingsDelegate;
        
        private System.Threading.SendOrPostCallback onLoadUserSettingsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IConfigurationService>.BeginOperationDelegate onBeginSaveUserSettingsDelegate;
        
        private System.ServiceModel.ClientBase<IConfigurationService>.EndOperationDelegate onEndSaveUserSettingsDelegate;
        
        private System.Threading.SendOrPostCallback onSaveUserSettingsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IConfigurationService>.BeginOperationDelegate onBeginSanityDelegate;
        
        private System.ServiceModel.ClientBase<IConfigurationService>.EndOperationDelegate onEndSanityDelegate;
        
        private System.Threading.SendOrPostCallback onSanityCompletedDelegate;
        
        public ConfigurationServiceClient() {
        }
        
        public ConfigurationServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ConfigurationServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ConfigurationServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ConfigurationServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public event System.EventHandler<LoadDatevExportSettingsCompletedEventArgs> LoadDatevExportSettingsCompleted;
        
        public event System.EventHandler<SaveDatevExportSettingsCompletedEventArgs> SaveDatevExportSettingsCompleted;
        
        public event System.EventHandler<LoadCalculationInternalsCompletedEventArgs> LoadCalculationInternalsCompleted;
        
        public event System.EventHandler<SaveCalculationInternalsCompletedEventArgs> SaveCalculationInternalsCompleted;
        
        public event System.EventHandler<LoadUserSettingsCompletedEventArgs> LoadUserSettingsCompleted;
        
        public event System.EventHandler<SaveUserSettingsCompletedEventArgs> SaveUserSettingsCompleted;
        
        public event System.EventHandler<SanityCompletedEventArgs> SanityCompleted;
        
        public TellaLin.Core.Services.ConfigurationService.Dto.DatevExportDto LoadDatevExportSettings(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication) {
            return base.Channel.LoadDatevExportSettings(out fault, authentication);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginLoadDatevExportSettings(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLoadDatevExportSettings(authentication, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TellaLin.Core.Services.ConfigurationService.Dto.DatevExportDto EndLoadDatevExportSettings(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return base.Channel.EndLoadDatevExportSettings(out fault, result);
        }
        
        private System.IAsyncResult OnBeginLoadDatevExportSettings(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            return this.BeginLoadDatevExportSettings(authentication, callback, asyncState);
        }
        
        private object[] OnEndLoadDatevExportSettings(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault = this.GetDefaultValueForInitialization<TellaLin.Core.Services.AuthenticationService.Dto.TpFault>();
            TellaLin.Core.Services.ConfigurationService.Dto.DatevExportDto retVal = this.EndLoadDatevExportSettings(out fault, result);
            return new object[] {
                    fault,
                    retVal};
        }
        
        private void OnLoadDatevExportSettingsCompleted(object state) {
            if ((this.LoadDatevExportSettingsCompleted != null)) {
                System.ServiceModel.ClientBase<IConfigurationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IConfigurationService>.InvokeAsyncCompletedEventArgs)(state));
                this.LoadDatevExportSettingsCompleted(this, new LoadDatevExportSettingsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void LoadDatevExportSettingsAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication) {
            this.LoadDatevExportSettingsAsync(authentication, null);
        }
        
        public void LoadDatevExportSettingsAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, object userState) {
            if ((this.onBeginLoadDatevExportSettingsDelegate == null)) {
                this.onBeginLoadDatevExportSettingsDelegate = new System.ServiceModel.ClientBase<IConfigurationService>.BeginOperationDelegate(this.OnBeginLoadDatevExportSettings);
            }
            if ((this.onEndLoadDatevExportSettingsDelegate == null)) {
                this.onEndLoadDatevExportSettingsDelegate = new System.ServiceModel.ClientBase<IConfigurationService>.EndOperationDelegate(this.OnEndLoadDatevExportSettings);
            }
            if ((this.onLoadDatevExportSettingsCompletedDelegate == null)) {
                this.onLoadDatevExportSettingsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLoadDatevExportSettingsCompleted);
            }
            base.InvokeAsync(this.onBeginLoadDatevExportSettingsDelegate, new object[] {
                        authentication}, this.onEndLoadDatevExportSettingsDelegate, this.onLoadDatevExportSettingsCompletedDelegate, userState);
        }
        
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault SaveDatevExportSettings(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.ConfigurationService.Dto.DatevExportDto datevExport) {
            return base.Channel.SaveDatevExportSettings(authentication, datevExport);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSaveDatevExportSettings(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.ConfigurationService.Dto.DatevExportDto datevExport, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveDatevExportSettings(authentication, datevExport, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault EndSaveDatevExportSettings(System.IAsyncResult result) {
            return base.Channel.EndSaveDatevExportSettings(result);
        }
        
        private System.IAsyncResult OnBeginSaveDatevExportSettings(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            TellaLin.Core.Services.ConfigurationService.Dto.DatevExportDto datevExport = ((TellaLin.Core.Services.ConfigurationService.Dto.DatevExportDto)(inValues[1]));
            return this.BeginSaveDatevExportSettings(authentication, datevExport, callback, asyncState);
        }
        
        private object[] OnEndSaveDatevExportSettings(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault retVal = this.EndSaveDatevExportSettings(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveDatevExportSettingsCompleted(object state) {
            if ((this.SaveDatevExportSettingsCompleted != null)) {
                System.ServiceModel.ClientBase<IConfigurationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IConfigurationService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveDatevExportSettingsCompleted(this, new SaveDatevExportSettingsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveDatevExportSettingsAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.ConfigurationService.Dto.DatevExportDto datevExport) {
            this.SaveDatevExportSettingsAsync(authentication, datevExport, null);
        }
        
        public void SaveDatevExportSettingsAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.ConfigurationService.Dto.DatevExportDto datevExport, object userState) {
            if ((this.onBeginSaveDatevExportSettingsDelegate == null)) {
                this.onBeginSaveDatevExportSettingsDelegate = new System.ServiceModel.ClientBase<IConfigurationService>.BeginOperationDelegate(this.OnBeginSaveDatevExportSettings);
            }
            if ((this.onEndSaveDatevExportSettingsDelegate == null)) {
                this.onEndSaveDatevExportSettingsDelegate = new System.ServiceModel.ClientBase<IConfigurationService>.EndOperationDelegate(this.OnEndSaveDatevExportSettings);
            }
            if ((this.onSaveDatevExportSettingsCompletedDelegate == null)) {
                this.onSaveDatevExportSettingsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveDatevExportSettingsCompleted);
            }
            base.InvokeAsync(this.onBeginSaveDatevExportSettingsDelegate, new object[] {
                        authentication,
                        datevExport}, this.onEndSaveDatevExportSettingsDelegate, this.onSaveDatevExportSettingsCompletedDelegate, userState);
        }
        
        public TellaLin.Core.Services.ConfigurationService.Dto.CalculationInternalsDto LoadCalculationInternals(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication) {
            return base.Channel.LoadCalculationInternals(out fault, authentication);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginLoadCalculationInternals(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLoadCalculationInternals(authentication, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TellaLin.Core.Services.ConfigurationService.Dto.CalculationInternalsDto EndLoadCalculationInternals(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return base.Channel.EndLoadCalculationInternals(out fault, result);
        }
        
        private System.IAsyncResult OnBeginLoadCalculationInternals(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            return this.BeginLoadCalculationInternals(authentication, callback, asyncState);
        }
        
        private object[] OnEndLoadCalculationInternals(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault = this.GetDefaultValueForInitialization<TellaLin.Core.Services.AuthenticationService.Dto.TpFault>();
            TellaLin.Core.Services.ConfigurationService.Dto.CalculationInternalsDto retVal = this.EndLoadCalculationInternals(out fault, result);
            return new object[] {
                    fault,
                    retVal};
        }
        
        private void OnLoadCalculationInternalsCompleted(object state) {
            if ((this.LoadCalculationInternalsCompleted != null)) {
                System.ServiceModel.ClientBase<IConfigurationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IConfigurationService>.InvokeAsyncCompletedEventArgs)(state));
                this.LoadCalculationInternalsCompleted(this, new LoadCalculationInternalsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void LoadCalculationInternalsAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication) {
            this.LoadCalculationInternalsAsync(authentication, null);
        }
        
        public void LoadCalculationInternalsAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, object userState) {
            if ((this.onBeginLoadCalculationInternalsDelegate == null)) {
                this.onBeginLoadCalculationInternalsDelegate = new System.ServiceModel.ClientBase<IConfigurationService>.BeginOperationDelegate(this.OnBeginLoadCalculationInternals);
            }
            if ((this.onEndLoadCalculationInternalsDelegate == null)) {
                this.onEndLoadCalculationInternalsDelegate = new System.ServiceModel.ClientBase<IConfigurationService>.EndOperationDelegate(this.OnEndLoadCalculationInternals);
            }
            if ((this.onLoadCalculationInternalsCompletedDelegate == null)) {
                this.onLoadCalculationInternalsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLoadCalculationInternalsCompleted);
            }
            base.InvokeAsync(this.onBeginLoadCalculationInternalsDelegate, new object[] {
                        authentication}, this.onEndLoadCalculationInternalsDelegate, this.onLoadCalculationInternalsCompletedDelegate, userState);
        }
        
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault SaveCalculationInternals(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.ConfigurationService.Dto.CalculationInternalsDto calculationInternals) {
            return base.Channel.SaveCalculationInternals(authentication, calculationInternals);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSaveCalculationInternals(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.ConfigurationService.Dto.CalculationInternalsDto calculationInternals, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveCalculationInternals(authentication, calculationInternals, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault EndSaveCalculationInternals(System.IAsyncResult result) {
            return base.Channel.EndSaveCalculationInternals(result);
        }
        
        private System.IAsyncResult OnBeginSaveCalculationInternals(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            TellaLin.Core.Services.ConfigurationService.Dto.CalculationInternalsDto calculationInternals = ((TellaLin.Core.Services.ConfigurationService.Dto.CalculationInternalsDto)(inValues[1]));
            return this.BeginSaveCalculationInternals(authentication, calculationInternals, callback, asyncState);
        }
        
        private object[] OnEndSaveCalculationInternals(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault retVal = this.EndSaveCalculationInternals(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveCalculationInternalsCompleted(object state) {
            if ((this.SaveCalculationInternalsCompleted != null)) {
                System.ServiceModel.ClientBase<IConfigurationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IConfigurationService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveCalculationInternalsCompleted(this, new SaveCalculationInternalsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveCalculationInternalsAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.ConfigurationService.Dto.CalculationInternalsDto calculationInternals) {
            this.SaveCalculationInternalsAsync(authentication, calculationInternals, null);
        }
        
        public void SaveCalculationInternalsAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.ConfigurationService.Dto.CalculationInternalsDto calculationInternals, object userState) {
            if ((this.onBeginSaveCalculationInternalsDelegate == null)) {
                this.onBeginSaveCalculationInternalsDelegate = new System.ServiceModel.ClientBase<IConfigurationService>.BeginOperationDelegate(this.OnBeginSaveCalculationInternals);
            }
            if ((this.onEndSaveCalculationInternalsDelegate == null)) {
                this.onEndSaveCalculationInternalsDelegate = new System.ServiceModel.ClientBase<IConfigurationService>.EndOperationDelegate(this.OnEndSaveCalculationInternals);
            }
            if ((this.onSaveCalculationInternalsCompletedDelegate == null)) {
                this.onSaveCalculationInternalsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveCalculationInternalsCompleted);
            }
            base.InvokeAsync(this.onBeginSaveCalculationInternalsDelegate, new object[] {
                        authentication,
                        calculationInternals}, this.onEndSaveCalculationInternalsDelegate, this.onSaveCalculationInternalsCompletedDelegate, userState);
        }
        
        public TellaLin.Core.Services.ConfigurationService.Dto.UserSettingsDto LoadUserSettings(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication) {
            return base.Channel.LoadUserSettings(out fault, authentication);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginLoadUserSettings(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLoadUserSettings(authentication, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TellaLin.Core.Services.ConfigurationService.Dto.UserSettingsDto EndLoadUserSettings(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return base.Channel.EndLoadUserSettings(out fault, result);
        }
        
        private System.IAsyncResult OnBeginLoadUserSettings(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            return this.BeginLoadUserSettings(authentication, callback, asyncState);
        }
        
        private object[] OnEndLoadUserSettings(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault = this.GetDefaultValueForInitialization<TellaLin.Core.Services.AuthenticationService.Dto.TpFault>();
            TellaLin.Core.Services.ConfigurationService.Dto.UserSettingsDto retVal = this.EndLoadUserSettings(out fault, result);
            return new object[] {
                    fault,
                    retVal};
        }
        
        private void OnLoadUserSettingsCompleted(object state) {
            if ((this.LoadUserSettingsCompleted != null)) {
                System.ServiceModel.ClientBase<IConfigurationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IConfigurationService>.InvokeAsyncCompletedEventArgs)(state));
                this.LoadUserSettingsCompleted(this, new LoadUserSettingsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void LoadUserSettingsAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication) {
            this.LoadUserSettingsAsync(authentication, null);
        }
        
        public void LoadUserSettingsAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, object userState) {
            if ((this.onBeginLoadUserSettingsDelegate == null)) {
                this.onBeginLoadUserSettingsDelegate = new System.ServiceModel.ClientBase<IConfigurationService>.BeginOperationDelegate(this.OnBeginLoadUserSettings);
            }
            if ((this.onEndLoadUserSettingsDelegate == null)) {
                this.onEndLoadUserSettingsDelegate = new System.ServiceModel.ClientBase<IConfigurationService>.EndOperationDelegate(this.OnEndLoadUserSettings);
            }
            if ((this.onLoadUserSettingsCompletedDelegate == null)) {
                this.onLoadUserSettingsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLoadUserSettingsCompleted);
            }
            base.InvokeAsync(this.onBeginLoadUserSettingsDelegate, new object[] {
                        authentication}, this.onEndLoadUserSettingsDelegate, this.onLoadUserSettingsCompletedDelegate, userState);
        }
        
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault SaveUserSettings(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.ConfigurationService.Dto.UserSettingsDto userSettings) {
            return base.Channel.SaveUserSettings(authentication, userSettings);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSaveUserSettings(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.ConfigurationService.Dto.UserSettingsDto userSettings, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveUserSettings(authentication, userSettings, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault EndSaveUserSettings(System.IAsyncResult result) {
            return base.Channel.EndSaveUserSettings(result);
        }
        
        private System.IAsyncResult OnBeginSaveUserSettings(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            TellaLin.Core.Services.ConfigurationService.Dto.UserSettingsDto userSettings = ((TellaLin.Core.Services.ConfigurationService.Dto.UserSettingsDto)(inValues[1]));
            return this.BeginSaveUserSettings(authentication, userSettings, callback, asyncState);
        }
        
        private object[] OnEndSaveUserSettings(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault retVal = this.EndSaveUserSettings(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveUserSettingsCompleted(object state) {
            if ((this.SaveUserSettingsCompleted != null)) {
                System.ServiceModel.ClientBase<IConfigurationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IConfigurationService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveUserSettingsCompleted(this, new SaveUserSettingsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveUserSettingsAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.ConfigurationService.Dto.UserSettingsDto userSettings) {
            this.SaveUserSettingsAsync(authentication, userSettings, null);
        }
        
        public void SaveUserSettingsAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.ConfigurationService.Dto.UserSettingsDto userSettings, object userState) {
            if ((this.onBeginSaveUserSettingsDelegate == null)) {
                this.onBeginSaveUserSettingsDelegate = new System.ServiceModel.ClientBase<IConfigurationService>.BeginOperationDelegate(this.OnBeginSaveUserSettings);
            }
            if ((this.onEndSaveUserSettingsDelegate == null)) {
                this.onEndSaveUserSettingsDelegate = new System.ServiceModel.ClientBase<IConfigurationService>.EndOperationDelegate(this.OnEndSaveUserSettings);
            }
            if ((this.onSaveUserSettingsCompletedDelegate == null)) {
                this.onSaveUserSettingsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveUserSettingsCompleted);
            }
            base.InvokeAsync(this.onBeginSaveUserSettingsDelegate, new object[] {
                        authentication,
                        userSettings}, this.onEndSaveUserSettingsDelegate, this.onSaveUserSettingsCompletedDelegate, userState);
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
                System.ServiceModel.ClientBase<IConfigurationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IConfigurationService>.InvokeAsyncCompletedEventArgs)(state));
                this.SanityCompleted(this, new SanityCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SanityAsync() {
            this.SanityAsync(null);
        }
        
        public void SanityAsync(object userState) {
            if ((this.onBeginSanityDelegate == null)) {
                this.onBeginSanityDelegate = new System.ServiceModel.ClientBase<IConfigurationService>.BeginOperationDelegate(this.OnBeginSanity);
            }
            if ((this.onEndSanityDelegate == null)) {
                this.onEndSanityDelegate = new System.ServiceModel.ClientBase<IConfigurationService>.EndOperationDelegate(this.OnEndSanity);
            }
            if ((this.onSanityCompletedDelegate == null)) {
                this.onSanityCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSanityCompleted);
            }
            base.InvokeAsync(this.onBeginSanityDelegate, null, this.onEndSanityDelegate, this.onSanityCompletedDelegate, userState);
        }
    }
}
