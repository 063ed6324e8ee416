#pragma warning disable 1591

namespace TellaLin.Core.Wcf.Client.TimeEntryService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="TimeEntryService.ITimeEntryService")]
    public interface ITimeEntryService {
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryService/CreateNewTimeEntry", ReplyAction="http://tempuri.org/ITimeEntryService/CreateNewTimeEntryResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        TellaLin.Core.Services.TimeEntryService.Dto.TimeEntryDto CreateNewTimeEntry(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.DateTime date);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITimeEntryService/CreateNewTimeEntry", ReplyAction="http://tempuri.org/ITimeEntryService/CreateNewTimeEntryResponse")]
        System.IAsyncResult BeginCreateNewTimeEntry(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.DateTime date, System.AsyncCallback callback, object asyncState);
        
        TellaLin.Core.Services.TimeEntryService.Dto.TimeEntryDto EndCreateNewTimeEntry(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryService/SearchTimeEntries", ReplyAction="http://tempuri.org/ITimeEntryService/SearchTimeEntriesResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        System.Collections.Generic.List<TellaLin.Core.Services.TimeEntryService.Dto.TimeEntryDto> SearchTimeEntries(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySearchDto search);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITimeEntryService/SearchTimeEntries", ReplyAction="http://tempuri.org/ITimeEntryService/SearchTimeEntriesResponse")]
        System.IAsyncResult BeginSearchTimeEntries(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySearchDto search, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.List<TellaLin.Core.Services.TimeEntryService.Dto.TimeEntryDto> EndSearchTimeEntries(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryService/DeleteTimeEntries", ReplyAction="http://tempuri.org/ITimeEntryService/DeleteTimeEntriesResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="fault")]
        TellaLin.Core.Services.AuthenticationService.Dto.TpFault DeleteTimeEntries(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> timeEntryIds);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITimeEntryService/DeleteTimeEntries", ReplyAction="http://tempuri.org/ITimeEntryService/DeleteTimeEntriesResponse")]
        System.IAsyncResult BeginDeleteTimeEntries(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> timeEntryIds, System.AsyncCallback callback, object asyncState);
        
        [return: System.ServiceModel.MessageParameterAttribute(Name="fault")]
        TellaLin.Core.Services.AuthenticationService.Dto.TpFault EndDeleteTimeEntries(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryService/ValidateAndSaveTimeEntry", ReplyAction="http://tempuri.org/ITimeEntryService/ValidateAndSaveTimeEntryResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySaveResultDto ValidateAndSaveTimeEntry(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySaveDto timeEntry);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITimeEntryService/ValidateAndSaveTimeEntry", ReplyAction="http://tempuri.org/ITimeEntryService/ValidateAndSaveTimeEntryResponse")]
        System.IAsyncResult BeginValidateAndSaveTimeEntry(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySaveDto timeEntry, System.AsyncCallback callback, object asyncState);
        
        TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySaveResultDto EndValidateAndSaveTimeEntry(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryService/ValidateAndSaveTimeEntrySeries", ReplyAction="http://tempuri.org/ITimeEntryService/ValidateAndSaveTimeEntrySeriesResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySaveResultDto ValidateAndSaveTimeEntrySeries(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySeriesDto timeEntrySeries);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITimeEntryService/ValidateAndSaveTimeEntrySeries", ReplyAction="http://tempuri.org/ITimeEntryService/ValidateAndSaveTimeEntrySeriesResponse")]
        System.IAsyncResult BeginValidateAndSaveTimeEntrySeries(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySeriesDto timeEntrySeries, System.AsyncCallback callback, object asyncState);
        
        TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySaveResultDto EndValidateAndSaveTimeEntrySeries(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryService/ValidateAndSaveTimeEntryCopies", ReplyAction="http://tempuri.org/ITimeEntryService/ValidateAndSaveTimeEntryCopiesResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySaveResultDto ValidateAndSaveTimeEntryCopies(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySaveDto timeEntry);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITimeEntryService/ValidateAndSaveTimeEntryCopies", ReplyAction="http://tempuri.org/ITimeEntryService/ValidateAndSaveTimeEntryCopiesResponse")]
        System.IAsyncResult BeginValidateAndSaveTimeEntryCopies(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySaveDto timeEntry, System.AsyncCallback callback, object asyncState);
        
        TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySaveResultDto EndValidateAndSaveTimeEntryCopies(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryService/ValidateAndSaveRestrictedTimeEntry", ReplyAction="http://tempuri.org/ITimeEntryService/ValidateAndSaveRestrictedTimeEntryResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySaveResultDto ValidateAndSaveRestrictedTimeEntry(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.TimeEntryService.Dto.TimeEntryRestrictedSaveDto timeEntry);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITimeEntryService/ValidateAndSaveRestrictedTimeEntry", ReplyAction="http://tempuri.org/ITimeEntryService/ValidateAndSaveRestrictedTimeEntryResponse")]
        System.IAsyncResult BeginValidateAndSaveRestrictedTimeEntry(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.TimeEntryService.Dto.TimeEntryRestrictedSaveDto timeEntry, System.AsyncCallback callback, object asyncState);
        
        TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySaveResultDto EndValidateAndSaveRestrictedTimeEntry(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryService/AssignTimeEntriesToCustomer", ReplyAction="http://tempuri.org/ITimeEntryService/AssignTimeEntriesToCustomerResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="fault")]
        TellaLin.Core.Services.AuthenticationService.Dto.TpFault AssignTimeEntriesToCustomer(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> timeEntryIds, System.Guid customerId);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITimeEntryService/AssignTimeEntriesToCustomer", ReplyAction="http://tempuri.org/ITimeEntryService/AssignTimeEntriesToCustomerResponse")]
        System.IAsyncResult BeginAssignTimeEntriesToCustomer(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> timeEntryIds, System.Guid customerId, System.AsyncCallback callback, object asyncState);
        
        [return: System.ServiceModel.MessageParameterAttribute(Name="fault")]
        TellaLin.Core.Services.AuthenticationService.Dto.TpFault EndAssignTimeEntriesToCustomer(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryService/AssignTimeEntriesToProjects", ReplyAction="http://tempuri.org/ITimeEntryService/AssignTimeEntriesToProjectsResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="fault")]
        TellaLin.Core.Services.AuthenticationService.Dto.TpFault AssignTimeEntriesToProjects(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> timeEntryIds, System.Guid projectId, System.Guid taskId);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITimeEntryService/AssignTimeEntriesToProjects", ReplyAction="http://tempuri.org/ITimeEntryService/AssignTimeEntriesToProjectsResponse")]
        System.IAsyncResult BeginAssignTimeEntriesToProjects(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> timeEntryIds, System.Guid projectId, System.Guid taskId, System.AsyncCallback callback, object asyncState);
        
        [return: System.ServiceModel.MessageParameterAttribute(Name="fault")]
        TellaLin.Core.Services.AuthenticationService.Dto.TpFault EndAssignTimeEntriesToProjects(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryService/LoadTimeEntries", ReplyAction="http://tempuri.org/ITimeEntryService/LoadTimeEntriesResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        System.Collections.Generic.List<TellaLin.Core.Services.TimeEntryService.Dto.TimeEntryDto> LoadTimeEntries(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> timeEntryIds);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITimeEntryService/LoadTimeEntries", ReplyAction="http://tempuri.org/ITimeEntryService/LoadTimeEntriesResponse")]
        System.IAsyncResult BeginLoadTimeEntries(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> timeEntryIds, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.List<TellaLin.Core.Services.TimeEntryService.Dto.TimeEntryDto> EndLoadTimeEntries(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryService/CheckTimeEntryOverlapping", ReplyAction="http://tempuri.org/ITimeEntryService/CheckTimeEntryOverlappingResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        bool CheckTimeEntryOverlapping(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.TimeEntryService.Dto.TimeEntryDto entryToCheckOverlapping);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITimeEntryService/CheckTimeEntryOverlapping", ReplyAction="http://tempuri.org/ITimeEntryService/CheckTimeEntryOverlappingResponse")]
        System.IAsyncResult BeginCheckTimeEntryOverlapping(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.TimeEntryService.Dto.TimeEntryDto entryToCheckOverlapping, System.AsyncCallback callback, object asyncState);
        
        bool EndCheckTimeEntryOverlapping(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryService/Sanity", ReplyAction="http://tempuri.org/ITimeEntryService/SanityResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        System.DateTime Sanity(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITimeEntryService/Sanity", ReplyAction="http://tempuri.org/ITimeEntryService/SanityResponse")]
        System.IAsyncResult BeginSanity(System.AsyncCallback callback, object asyncState);
        
        System.DateTime EndSanity(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result);
    }
}

#pragma warning restore 1591
