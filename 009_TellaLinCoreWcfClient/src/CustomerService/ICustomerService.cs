#pragma warning disable 1591

namespace TellaLin.Core.Wcf.Client.CustomerService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="CustomerService.ICustomerService")]
    public interface ICustomerService {
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomerService/CreateCustomer", ReplyAction="http://tempuri.org/ICustomerService/CreateCustomerResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        TellaLin.Core.Services.CustomerService.Dto.CustomerDto CreateCustomer(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ICustomerService/CreateCustomer", ReplyAction="http://tempuri.org/ICustomerService/CreateCustomerResponse")]
        System.IAsyncResult BeginCreateCustomer(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.AsyncCallback callback, object asyncState);
        
        TellaLin.Core.Services.CustomerService.Dto.CustomerDto EndCreateCustomer(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomerService/SaveCustomers", ReplyAction="http://tempuri.org/ICustomerService/SaveCustomersResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        System.Collections.Generic.List<TellaLin.Core.Services.CustomerService.Dto.CustomerDto> SaveCustomers(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.CustomerService.Dto.CustomerDto> customers);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ICustomerService/SaveCustomers", ReplyAction="http://tempuri.org/ICustomerService/SaveCustomersResponse")]
        System.IAsyncResult BeginSaveCustomers(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.CustomerService.Dto.CustomerDto> customers, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.List<TellaLin.Core.Services.CustomerService.Dto.CustomerDto> EndSaveCustomers(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomerService/ImportCustomers", ReplyAction="http://tempuri.org/ICustomerService/ImportCustomersResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        System.Collections.Generic.List<TellaLin.Core.Services.CustomerService.Dto.CustomerDto> ImportCustomers(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.CustomerService.Dto.CustomerDto> customers);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ICustomerService/ImportCustomers", ReplyAction="http://tempuri.org/ICustomerService/ImportCustomersResponse")]
        System.IAsyncResult BeginImportCustomers(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.CustomerService.Dto.CustomerDto> customers, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.List<TellaLin.Core.Services.CustomerService.Dto.CustomerDto> EndImportCustomers(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomerService/LoadCustomers", ReplyAction="http://tempuri.org/ICustomerService/LoadCustomersResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        System.Collections.Generic.List<TellaLin.Core.Services.CustomerService.Dto.CustomerDto> LoadCustomers(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> customerIds);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ICustomerService/LoadCustomers", ReplyAction="http://tempuri.org/ICustomerService/LoadCustomersResponse")]
        System.IAsyncResult BeginLoadCustomers(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> customerIds, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.List<TellaLin.Core.Services.CustomerService.Dto.CustomerDto> EndLoadCustomers(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomerService/MarkCustomersAsDeleted", ReplyAction="http://tempuri.org/ICustomerService/MarkCustomersAsDeletedResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="fault")]
        TellaLin.Core.Services.AuthenticationService.Dto.TpFault MarkCustomersAsDeleted(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> customerIds);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ICustomerService/MarkCustomersAsDeleted", ReplyAction="http://tempuri.org/ICustomerService/MarkCustomersAsDeletedResponse")]
        System.IAsyncResult BeginMarkCustomersAsDeleted(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> customerIds, System.AsyncCallback callback, object asyncState);
        
        [return: System.ServiceModel.MessageParameterAttribute(Name="fault")]
        TellaLin.Core.Services.AuthenticationService.Dto.TpFault EndMarkCustomersAsDeleted(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomerService/DeleteCustomers", ReplyAction="http://tempuri.org/ICustomerService/DeleteCustomersResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="fault")]
        TellaLin.Core.Services.AuthenticationService.Dto.TpFault DeleteCustomers(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> customerIds);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ICustomerService/DeleteCustomers", ReplyAction="http://tempuri.org/ICustomerService/DeleteCustomersResponse")]
        System.IAsyncResult BeginDeleteCustomers(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> customerIds, System.AsyncCallback callback, object asyncState);
        
        [return: System.ServiceModel.MessageParameterAttribute(Name="fault")]
        TellaLin.Core.Services.AuthenticationService.Dto.TpFault EndDeleteCustomers(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomerService/SearchCustomers", ReplyAction="http://tempuri.org/ICustomerService/SearchCustomersResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        System.Collections.Generic.List<TellaLin.Core.Services.CustomerService.Dto.CustomerDto> SearchCustomers(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.CustomerService.Dto.CustomerSearchDto templateCustomer);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ICustomerService/SearchCustomers", ReplyAction="http://tempuri.org/ICustomerService/SearchCustomersResponse")]
        System.IAsyncResult BeginSearchCustomers(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.CustomerService.Dto.CustomerSearchDto templateCustomer, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.List<TellaLin.Core.Services.CustomerService.Dto.CustomerDto> EndSearchCustomers(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomerService/SearchActiveCustomers", ReplyAction="http://tempuri.org/ICustomerService/SearchActiveCustomersResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        System.Collections.Generic.List<TellaLin.Core.Services.CustomerService.Dto.CustomerDto> SearchActiveCustomers(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.CustomerService.Dto.CustomerSearchDto templateCustomer);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ICustomerService/SearchActiveCustomers", ReplyAction="http://tempuri.org/ICustomerService/SearchActiveCustomersResponse")]
        System.IAsyncResult BeginSearchActiveCustomers(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.CustomerService.Dto.CustomerSearchDto templateCustomer, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.List<TellaLin.Core.Services.CustomerService.Dto.CustomerDto> EndSearchActiveCustomers(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomerService/Sanity", ReplyAction="http://tempuri.org/ICustomerService/SanityResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        System.DateTime Sanity(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ICustomerService/Sanity", ReplyAction="http://tempuri.org/ICustomerService/SanityResponse")]
        System.IAsyncResult BeginSanity(System.AsyncCallback callback, object asyncState);
        
        System.DateTime EndSanity(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result);
    }
}

#pragma warning restore 1591
