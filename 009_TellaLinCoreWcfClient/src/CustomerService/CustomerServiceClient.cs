namespace TellaLin.Core.Wcf.Client.CustomerService {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class CustomerServiceClient : System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.CustomerService.ICustomerService>, TellaLin.Core.Wcf.Client.CustomerService.ICustomerService {
        
        private System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.CustomerService.ICustomerService>.BeginOperationDelegate onBeginCreateCustomerDelegate;
        
        private System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.CustomerService.ICustomerService>.EndOperationDelegate onEndCreateCustomerDelegate;
        
        private System.Threading.SendOrPostCallback onCreateCustomerCompletedDelegate;
        
        private System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.CustomerService.ICustomerService>.BeginOperationDelegate onBeginSaveCustomersDelegate;
        
        private System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.CustomerService.ICustomerService>.EndOperationDelegate onEndSaveCustomersDelegate;
        
        private System.Threading.SendOrPostCallback onSaveCustomersCompletedDelegate;
        
        private System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.CustomerService.ICustomerService>.BeginOperationDelegate onBeginImportCustomersDelegate;
        
        private System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.CustomerService.ICustomerService>.EndOperationDelegate onEndImportCustomersDelegate;
        
        private System.Threading.SendOrPostCallback onImportCustomersCompletedDelegate;
        
        private System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.CustomerService.ICustomerService>.BeginOperationDelegate onBeginLoadCustomersDelegate;
        
        private System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.CustomerService.ICustomerService>.EndOperationDelegate onEndLoadCustomersDelegate;
        
        private System.Threading.SendOrPostCallback onLoadCustomersCompletedDelegate;
        
        private System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.CustomerService.ICustomerService>.BeginOperationDelegate onBeginMarkCustomersAsDeletedDelegate;
        
        private System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.CustomerService.ICustomerService>.EndOperationDelegate onEndMarkCustomersAsDeletedDelegate;
        
        private System.Threading.SendOrPostCallback onMarkCustomersAsDeletedCompletedDelegate;
        
        private System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.CustomerService.ICustomerService>.BeginOperationDelegate onBeginDeleteCustomersDelegate;
        
        private System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.CustomerService.ICustomerService>.EndOperationDelegate onEndDeleteCustomersDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteCustomersCompletedDelegate;
        
        private System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.CustomerService.ICustomerService>.BeginOperationDelegate onBeginSearchCustomersDelegate;
        
        private System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.CustomerService.ICustomerService>.EndOperationDelegate onEndSearchCustomersDelegate;
        
        private System.Threading.SendOrPostCallback onSearchCustomersCompletedDelegate;
        
        private System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.CustomerService.ICustomerService>.BeginOperationDelegate onBeginSearchActiveCustomersDelegate;
        
        private System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.CustomerService.ICustomerService>.EndOperationDelegate onEndSearchActiveCustomersDelegate;
        
        private System.Threading.SendOrPostCallback onSearchActiveCustomersCompletedDelegate;
        
        private System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.CustomerService.ICustomerService>.BeginOperationDelegate onBeginSanityDelegate;
        
        private System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.CustomerService.ICustomerService>.EndOperationDelegate onEndSanityDelegate;
        
        private System.Threading.SendOrPostCallback onSanityCompletedDelegate;
        
        /// <remarks/>
        public event System.EventHandler<TellaLin.Core.Wcf.Client.CustomerService.CreateCustomerCompletedEventArgs> CreateCustomerCompleted;
        
        /// <remarks/>
        public event System.EventHandler<TellaLin.Core.Wcf.Client.CustomerService.SaveCustomersCompletedEventArgs> SaveCustomersCompleted;
        
        /// <remarks/>
        public event System.EventHandler<TellaLin.Core.Wcf.Client.CustomerService.ImportCustomersCompletedEventArgs> ImportCustomersCompleted;
        
        /// <remarks/>
        public event System.EventHandler<TellaLin.Core.Wcf.Client.CustomerService.LoadCustomersCompletedEventArgs> LoadCustomersCompleted;
        
        /// <remarks/>
        public event System.EventHandler<TellaLin.Core.Wcf.Client.CustomerService.MarkCustomersAsDeletedCompletedEventArgs> MarkCustomersAsDeletedCompleted;
        
        /// <remarks/>
        public event System.EventHandler<TellaLin.Core.Wcf.Client.CustomerService.DeleteCustomersCompletedEventArgs> DeleteCustomersCompleted;
        
        /// <remarks/>
        public event System.EventHandler<TellaLin.Core.Wcf.Client.CustomerService.SearchCustomersCompletedEventArgs> SearchCustomersCompleted;
        
        /// <remarks/>
        public event System.EventHandler<TellaLin.Core.Wcf.Client.CustomerService.SearchActiveCustomersCompletedEventArgs> SearchActiveCustomersCompleted;
        
        /// <remarks/>
        public event System.EventHandler<TellaLin.Core.Wcf.Client.CustomerService.SanityCompletedEventArgs> SanityCompleted;
        
        /// <remarks/>
        public CustomerServiceClient() {
        }
        
        /// <remarks/>
        public CustomerServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <remarks/>
        public CustomerServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public CustomerServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public CustomerServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <remarks/>
        public TellaLin.Core.Services.CustomerService.Dto.CustomerDto CreateCustomer(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication) {
            return base.Channel.CreateCustomer(out fault, authentication);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginCreateCustomer(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateCustomer(authentication, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TellaLin.Core.Services.CustomerService.Dto.CustomerDto EndCreateCustomer(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return base.Channel.EndCreateCustomer(out fault, result);
        }
        
        private System.IAsyncResult OnBeginCreateCustomer(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            return this.BeginCreateCustomer(authentication, callback, asyncState);
        }
        
        private object[] OnEndCreateCustomer(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
            TellaLin.Core.Services.CustomerService.Dto.CustomerDto retVal = this.EndCreateCustomer(out fault, result);
            return new object[] {
                    fault,
                    retVal};
        }
        
        private void OnCreateCustomerCompleted(object state) {
            if ((this.CreateCustomerCompleted != null)) {
                System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.CustomerService.ICustomerService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.CustomerService.ICustomerService>.InvokeAsyncCompletedEventArgs)(state));
                this.CreateCustomerCompleted(this, new TellaLin.Core.Wcf.Client.CustomerService.CreateCustomerCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void CreateCustomerAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication) {
            this.CreateCustomerAsync(authentication, null);
        }
        
        /// <remarks/>
        public void CreateCustomerAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, object userState) {
            if ((this.onBeginCreateCustomerDelegate == null)) {
                this.onBeginCreateCustomerDelegate = new System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.CustomerService.ICustomerService>.BeginOperationDelegate(this.OnBeginCreateCustomer);
            }
            if ((this.onEndCreateCustomerDelegate == null)) {
                this.onEndCreateCustomerDelegate = new System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.CustomerService.ICustomerService>.EndOperationDelegate(this.OnEndCreateCustomer);
            }
            if ((this.onCreateCustomerCompletedDelegate == null)) {
                this.onCreateCustomerCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCreateCustomerCompleted);
            }
            base.InvokeAsync(this.onBeginCreateCustomerDelegate, new object[] {
                        authentication}, this.onEndCreateCustomerDelegate, this.onCreateCustomerCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public System.Collections.Generic.List<TellaLin.Core.Services.CustomerService.Dto.CustomerDto> SaveCustomers(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.CustomerService.Dto.CustomerDto> customers) {
            return base.Channel.SaveCustomers(out fault, authentication, customers);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSaveCustomers(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.CustomerService.Dto.CustomerDto> customers, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveCustomers(authentication, customers, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<TellaLin.Core.Services.CustomerService.Dto.CustomerDto> EndSaveCustomers(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return base.Channel.EndSaveCustomers(out fault, result);
        }
        
        private System.IAsyncResult OnBeginSaveCustomers(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            System.Collections.Generic.List<TellaLin.Core.Services.CustomerService.Dto.CustomerDto> customers = ((System.Collections.Generic.List<TellaLin.Core.Services.CustomerService.Dto.CustomerDto>)(inValues[1]));
            return this.BeginSaveCustomers(authentication, customers, callback, asyncState);
        }
        
        private object[] OnEndSaveCustomers(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
            System.Collections.Generic.List<TellaLin.Core.Services.CustomerService.Dto.CustomerDto> retVal = this.EndSaveCustomers(out fault, result);
            return new object[] {
                    fault,
                    retVal};
        }
        
        private void OnSaveCustomersCompleted(object state) {
            if ((this.SaveCustomersCompleted != null)) {
                System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.CustomerService.ICustomerService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.CustomerService.ICustomerService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveCustomersCompleted(this, new TellaLin.Core.Wcf.Client.CustomerService.SaveCustomersCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void SaveCustomersAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.CustomerService.Dto.CustomerDto> customers) {
            this.SaveCustomersAsync(authentication, customers, null);
        }
        
        /// <remarks/>
        public void SaveCustomersAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.CustomerService.Dto.CustomerDto> customers, object userState) {
            if ((this.onBeginSaveCustomersDelegate == null)) {
                this.onBeginSaveCustomersDelegate = new System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.CustomerService.ICustomerService>.BeginOperationDelegate(this.OnBeginSaveCustomers);
            }
            if ((this.onEndSaveCustomersDelegate == null)) {
                this.onEndSaveCustomersDelegate = new System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.CustomerService.ICustomerService>.EndOperationDelegate(this.OnEndSaveCustomers);
            }
            if ((this.onSaveCustomersCompletedDelegate == null)) {
                this.onSaveCustomersCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveCustomersCompleted);
            }
            base.InvokeAsync(this.onBeginSaveCustomersDelegate, new object[] {
                        authentication,
                        customers}, this.onEndSaveCustomersDelegate, this.onSaveCustomersCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public System.Collections.Generic.List<TellaLin.Core.Services.CustomerService.Dto.CustomerDto> ImportCustomers(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.CustomerService.Dto.CustomerDto> customers) {
            return base.Channel.ImportCustomers(out fault, authentication, customers);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginImportCustomers(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.CustomerService.Dto.CustomerDto> customers, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginImportCustomers(authentication, customers, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<TellaLin.Core.Services.CustomerService.Dto.CustomerDto> EndImportCustomers(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return base.Channel.EndImportCustomers(out fault, result);
        }
        
        private System.IAsyncResult OnBeginImportCustomers(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            System.Collections.Generic.List<TellaLin.Core.Services.CustomerService.Dto.CustomerDto> customers = ((System.Collections.Generic.List<TellaLin.Core.Services.CustomerService.Dto.CustomerDto>)(inValues[1]));
            return this.BeginImportCustomers(authentication, customers, callback, asyncState);
        }
        
        private object[] OnEndImportCustomers(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
            System.Collections.Generic.List<TellaLin.Core.Services.CustomerService.Dto.CustomerDto> retVal = this.EndImportCustomers(out fault, result);
            return new object[] {
                    fault,
                    retVal};
        }
        
        private void OnImportCustomersCompleted(object state) {
            if ((this.ImportCustomersCompleted != null)) {
                System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.CustomerService.ICustomerService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.CustomerService.ICustomerService>.InvokeAsyncCompletedEventArgs)(state));
                this.ImportCustomersCompleted(this, new TellaLin.Core.Wcf.Client.CustomerService.ImportCustomersCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void ImportCustomersAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.CustomerService.Dto.CustomerDto> customers) {
            this.ImportCustomersAsync(authentication, customers, null);
        }
        
        /// <remarks/>
        public void ImportCustomersAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.CustomerService.Dto.CustomerDto> customers, object userState) {
            if ((this.onBeginImportCustomersDelegate == null)) {
                this.onBeginImportCustomersDelegate = new System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.CustomerService.ICustomerService>.BeginOperationDelegate(this.OnBeginImportCustomers);
            }
            if ((this.onEndImportCustomersDelegate == null)) {
                this.onEndImportCustomersDelegate = new System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.CustomerService.ICustomerService>.EndOperationDelegate(this.OnEndImportCustomers);
            }
            if ((this.onImportCustomersCompletedDelegate == null)) {
                this.onImportCustomersCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnImportCustomersCompleted);
            }
            base.InvokeAsync(this.onBeginImportCustomersDelegate, new object[] {
                        authentication,
                        customers}, this.onEndImportCustomersDelegate, this.onImportCustomersCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public System.Collections.Generic.List<TellaLin.Core.Services.CustomerService.Dto.CustomerDto> LoadCustomers(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> customerIds) {
            return base.Channel.LoadCustomers(out fault, authentication, customerIds);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginLoadCustomers(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> customerIds, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLoadCustomers(authentication, customerIds, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<TellaLin.Core.Services.CustomerService.Dto.CustomerDto> EndLoadCustomers(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return base.Channel.EndLoadCustomers(out fault, result);
        }
        
        private System.IAsyncResult OnBeginLoadCustomers(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            System.Collections.Generic.List<System.Guid> customerIds = ((System.Collections.Generic.List<System.Guid>)(inValues[1]));
            return this.BeginLoadCustomers(authentication, customerIds, callback, asyncState);
        }
        
        private object[] OnEndLoadCustomers(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
            System.Collections.Generic.List<TellaLin.Core.Services.CustomerService.Dto.CustomerDto> retVal = this.EndLoadCustomers(out fault, result);
            return new object[] {
                    fault,
                    retVal};
        }
        
        private void OnLoadCustomersCompleted(object state) {
            if ((this.LoadCustomersCompleted != null)) {
                System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.CustomerService.ICustomerService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.CustomerService.ICustomerService>.InvokeAsyncCompletedEventArgs)(state));
                this.LoadCustomersCompleted(this, new TellaLin.Core.Wcf.Client.CustomerService.LoadCustomersCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void LoadCustomersAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> customerIds) {
            this.LoadCustomersAsync(authentication, customerIds, null);
        }
        
        /// <remarks/>
        public void LoadCustomersAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> customerIds, object userState) {
            if ((this.onBeginLoadCustomersDelegate == null)) {
                this.onBeginLoadCustomersDelegate = new System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.CustomerService.ICustomerService>.BeginOperationDelegate(this.OnBeginLoadCustomers);
            }
            if ((this.onEndLoadCustomersDelegate == null)) {
                this.onEndLoadCustomersDelegate = new System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.CustomerService.ICustomerService>.EndOperationDelegate(this.OnEndLoadCustomers);
            }
            if ((this.onLoadCustomersCompletedDelegate == null)) {
                this.onLoadCustomersCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLoadCustomersCompleted);
            }
            base.InvokeAsync(this.onBeginLoadCustomersDelegate, new object[] {
                        authentication,
                        customerIds}, this.onEndLoadCustomersDelegate, this.onLoadCustomersCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault MarkCustomersAsDeleted(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> customerIds) {
            return base.Channel.MarkCustomersAsDeleted(authentication, customerIds);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginMarkCustomersAsDeleted(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> customerIds, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginMarkCustomersAsDeleted(authentication, customerIds, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault EndMarkCustomersAsDeleted(System.IAsyncResult result) {
            return base.Channel.EndMarkCustomersAsDeleted(result);
        }
        
        private System.IAsyncResult OnBeginMarkCustomersAsDeleted(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            System.Collections.Generic.List<System.Guid> customerIds = ((System.Collections.Generic.List<System.Guid>)(inValues[1]));
            return this.BeginMarkCustomersAsDeleted(authentication, customerIds, callback, asyncState);
        }
        
        private object[] OnEndMarkCustomersAsDeleted(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault retVal = this.EndMarkCustomersAsDeleted(result);
            return new object[] {
                    retVal};
        }
        
        private void OnMarkCustomersAsDeletedCompleted(object state) {
            if ((this.MarkCustomersAsDeletedCompleted != null)) {
                System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.CustomerService.ICustomerService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.CustomerService.ICustomerService>.InvokeAsyncCompletedEventArgs)(state));
                this.MarkCustomersAsDeletedCompleted(this, new TellaLin.Core.Wcf.Client.CustomerService.MarkCustomersAsDeletedCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void MarkCustomersAsDeletedAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> customerIds) {
            this.MarkCustomersAsDeletedAsync(authentication, customerIds, null);
        }
        
        /// <remarks/>
        public void MarkCustomersAsDeletedAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> customerIds, object userState) {
            if ((this.onBeginMarkCustomersAsDeletedDelegate == null)) {
                this.onBeginMarkCustomersAsDeletedDelegate = new System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.CustomerService.ICustomerService>.BeginOperationDelegate(this.OnBeginMarkCustomersAsDeleted);
            }
            if ((this.onEndMarkCustomersAsDeletedDelegate == null)) {
                this.onEndMarkCustomersAsDeletedDelegate = new System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.CustomerService.ICustomerService>.EndOperationDelegate(this.OnEndMarkCustomersAsDeleted);
            }
            if ((this.onMarkCustomersAsDeletedCompletedDelegate == null)) {
                this.onMarkCustomersAsDeletedCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnMarkCustomersAsDeletedCompleted);
            }
            base.InvokeAsync(this.onBeginMarkCustomersAsDeletedDelegate, new object[] {
                        authentication,
                        customerIds}, this.onEndMarkCustomersAsDeletedDelegate, this.onMarkCustomersAsDeletedCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault DeleteCustomers(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> customerIds) {
            return base.Channel.DeleteCustomers(authentication, customerIds);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginDeleteCustomers(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> customerIds, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteCustomers(authentication, customerIds, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault EndDeleteCustomers(System.IAsyncResult result) {
            return base.Channel.EndDeleteCustomers(result);
        }
        
        private System.IAsyncResult OnBeginDeleteCustomers(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            System.Collections.Generic.List<System.Guid> customerIds = ((System.Collections.Generic.List<System.Guid>)(inValues[1]));
            return this.BeginDeleteCustomers(authentication, customerIds, callback, asyncState);
        }
        
        private object[] OnEndDeleteCustomers(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault retVal = this.EndDeleteCustomers(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteCustomersCompleted(object state) {
            if ((this.DeleteCustomersCompleted != null)) {
                System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.CustomerService.ICustomerService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.CustomerService.ICustomerService>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteCustomersCompleted(this, new TellaLin.Core.Wcf.Client.CustomerService.DeleteCustomersCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void DeleteCustomersAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> customerIds) {
            this.DeleteCustomersAsync(authentication, customerIds, null);
        }
        
        /// <remarks/>
        public void DeleteCustomersAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> customerIds, object userState) {
            if ((this.onBeginDeleteCustomersDelegate == null)) {
                this.onBeginDeleteCustomersDelegate = new System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.CustomerService.ICustomerService>.BeginOperationDelegate(this.OnBeginDeleteCustomers);
            }
            if ((this.onEndDeleteCustomersDelegate == null)) {
                this.onEndDeleteCustomersDelegate = new System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.CustomerService.ICustomerService>.EndOperationDelegate(this.OnEndDeleteCustomers);
            }
            if ((this.onDeleteCustomersCompletedDelegate == null)) {
                this.onDeleteCustomersCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteCustomersCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteCustomersDelegate, new object[] {
                        authentication,
                        customerIds}, this.onEndDeleteCustomersDelegate, this.onDeleteCustomersCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public System.Collections.Generic.List<TellaLin.Core.Services.CustomerService.Dto.CustomerDto> SearchCustomers(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.CustomerService.Dto.CustomerSearchDto templateCustomer) {
            return base.Channel.SearchCustomers(out fault, authentication, templateCustomer);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSearchCustomers(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.CustomerService.Dto.CustomerSearchDto templateCustomer, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSearchCustomers(authentication, templateCustomer, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<TellaLin.Core.Services.CustomerService.Dto.CustomerDto> EndSearchCustomers(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return base.Channel.EndSearchCustomers(out fault, result);
        }
        
        private System.IAsyncResult OnBeginSearchCustomers(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            TellaLin.Core.Services.CustomerService.Dto.CustomerSearchDto templateCustomer = ((TellaLin.Core.Services.CustomerService.Dto.CustomerSearchDto)(inValues[1]));
            return this.BeginSearchCustomers(authentication, templateCustomer, callback, asyncState);
        }
        
        private object[] OnEndSearchCustomers(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
            System.Collections.Generic.List<TellaLin.Core.Services.CustomerService.Dto.CustomerDto> retVal = this.EndSearchCustomers(out fault, result);
            return new object[] {
                    fault,
                    retVal};
        }
        
        private void OnSearchCustomersCompleted(object state) {
            if ((this.SearchCustomersCompleted != null)) {
                System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.CustomerService.ICustomerService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.CustomerService.ICustomerService>.InvokeAsyncCompletedEventArgs)(state));
                this.SearchCustomersCompleted(this, new TellaLin.Core.Wcf.Client.CustomerService.SearchCustomersCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void SearchCustomersAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.CustomerService.Dto.CustomerSearchDto templateCustomer) {
            this.SearchCustomersAsync(authentication, templateCustomer, null);
        }
        
        /// <remarks/>
        public void SearchCustomersAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.CustomerService.Dto.CustomerSearchDto templateCustomer, object userState) {
            if ((this.onBeginSearchCustomersDelegate == null)) {
                this.onBeginSearchCustomersDelegate = new System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.CustomerService.ICustomerService>.BeginOperationDelegate(this.OnBeginSearchCustomers);
            }
            if ((this.onEndSearchCustomersDelegate == null)) {
                this.onEndSearchCustomersDelegate = new System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.CustomerService.ICustomerService>.EndOperationDelegate(this.OnEndSearchCustomers);
            }
            if ((this.onSearchCustomersCompletedDelegate == null)) {
                this.onSearchCustomersCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSearchCustomersCompleted);
            }
            base.InvokeAsync(this.onBeginSearchCustomersDelegate, new object[] {
                        authentication,
                        templateCustomer}, this.onEndSearchCustomersDelegate, this.onSearchCustomersCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public System.Collections.Generic.List<TellaLin.Core.Services.CustomerService.Dto.CustomerDto> SearchActiveCustomers(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.CustomerService.Dto.CustomerSearchDto templateCustomer) {
            return base.Channel.SearchActiveCustomers(out fault, authentication, templateCustomer);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSearchActiveCustomers(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.CustomerService.Dto.CustomerSearchDto templateCustomer, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSearchActiveCustomers(authentication, templateCustomer, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<TellaLin.Core.Services.CustomerService.Dto.CustomerDto> EndSearchActiveCustomers(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return base.Channel.EndSearchActiveCustomers(out fault, result);
        }
        
        private System.IAsyncResult OnBeginSearchActiveCustomers(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            TellaLin.Core.Services.CustomerService.Dto.CustomerSearchDto templateCustomer = ((TellaLin.Core.Services.CustomerService.Dto.CustomerSearchDto)(inValues[1]));
            return this.BeginSearchActiveCustomers(authentication, templateCustomer, callback, asyncState);
        }
        
        private object[] OnEndSearchActiveCustomers(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
            System.Collections.Generic.List<TellaLin.Core.Services.CustomerService.Dto.CustomerDto> retVal = this.EndSearchActiveCustomers(out fault, result);
            return new object[] {
                    fault,
                    retVal};
        }
        
        private void OnSearchActiveCustomersCompleted(object state) {
            if ((this.SearchActiveCustomersCompleted != null)) {
                System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.CustomerService.ICustomerService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.CustomerService.ICustomerService>.InvokeAsyncCompletedEventArgs)(state));
                this.SearchActiveCustomersCompleted(this, new TellaLin.Core.Wcf.Client.CustomerService.SearchActiveCustomersCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void SearchActiveCustomersAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.CustomerService.Dto.CustomerSearchDto templateCustomer) {
            this.SearchActiveCustomersAsync(authentication, templateCustomer, null);
        }
        
        /// <remarks/>
        public void SearchActiveCustomersAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.CustomerService.Dto.CustomerSearchDto templateCustomer, object userState) {
            if ((this.onBeginSearchActiveCustomersDelegate == null)) {
                this.onBeginSearchActiveCustomersDelegate = new System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.CustomerService.ICustomerService>.BeginOperationDelegate(this.OnBeginSearchActiveCustomers);
            }
            if ((this.onEndSearchActiveCustomersDelegate == null)) {
                this.onEndSearchActiveCustomersDelegate = new System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.CustomerService.ICustomerService>.EndOperationDelegate(this.OnEndSearchActiveCustomers);
            }
            if ((this.onSearchActiveCustomersCompletedDelegate == null)) {
                this.onSearchActiveCustomersCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSearchActiveCustomersCompleted);
            }
            base.InvokeAsync(this.onBeginSearchActiveCustomersDelegate, new object[] {
                        authentication,
                        templateCustomer}, this.onEndSearchActiveCustomersDelegate, this.onSearchActiveCustomersCompletedDelegate, userState);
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
                System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.CustomerService.ICustomerService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.CustomerService.ICustomerService>.InvokeAsyncCompletedEventArgs)(state));
                this.SanityCompleted(this, new TellaLin.Core.Wcf.Client.CustomerService.SanityCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void SanityAsync() {
            this.SanityAsync(null);
        }
        
        /// <remarks/>
        public void SanityAsync(object userState) {
            if ((this.onBeginSanityDelegate == null)) {
                this.onBeginSanityDelegate = new System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.CustomerService.ICustomerService>.BeginOperationDelegate(this.OnBeginSanity);
            }
            if ((this.onEndSanityDelegate == null)) {
                this.onEndSanityDelegate = new System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.CustomerService.ICustomerService>.EndOperationDelegate(this.OnEndSanity);
            }
            if ((this.onSanityCompletedDelegate == null)) {
                this.onSanityCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSanityCompleted);
            }
            base.InvokeAsync(this.onBeginSanityDelegate, null, this.onEndSanityDelegate, this.onSanityCompletedDelegate, userState);
        }
    }
}
