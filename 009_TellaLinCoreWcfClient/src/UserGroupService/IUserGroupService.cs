namespace TellaLin.Core.Wcf.Client.UserGroupService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="UserGroupService.IUserGroupService")]
    public interface IUserGroupService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUserGroupService/Sanity", ReplyAction="http://tempuri.org/IUserGroupService/SanityResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        System.DateTime Sanity(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IUserGroupService/Sanity", ReplyAction="http://tempuri.org/IUserGroupService/SanityResponse")]
        System.IAsyncResult BeginSanity(System.AsyncCallback callback, object asyncState);
        
        System.DateTime EndSanity(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUserGroupService/CreateUserGroup", ReplyAction="http://tempuri.org/IUserGroupService/CreateUserGroupResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.UserGroupService.Dto.UserGroupSaveMemberDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.UserGroupService.Dto.UserGroupMemberDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.ProjectService.Dto.ProjectUserDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.ProjectService.Dto.ProjectUserRelationSaveDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.ProjectService.Dto.ProjectUserRelationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.SyncService.Dto.SyncUserProfileDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.ProfileService.Dto.UserProfileDefaultsDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.ProfileService.Dto.UserProfileDetailsDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.ProfileService.Dto.UserProfileImageDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.ProfileService.Dto.UserProfileRightsDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.ProfileService.Dto.UserProfileSensitiveDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.UserLogonDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        TellaLin.Core.Services.UserGroupService.Dto.UserGroupDto CreateUserGroup(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Enums.Groups.GroupType groupType);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IUserGroupService/CreateUserGroup", ReplyAction="http://tempuri.org/IUserGroupService/CreateUserGroupResponse")]
        System.IAsyncResult BeginCreateUserGroup(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Enums.Groups.GroupType groupType, System.AsyncCallback callback, object asyncState);
        
        TellaLin.Core.Services.UserGroupService.Dto.UserGroupDto EndCreateUserGroup(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUserGroupService/LoadUserGroup", ReplyAction="http://tempuri.org/IUserGroupService/LoadUserGroupResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.UserGroupService.Dto.UserGroupSaveMemberDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.UserGroupService.Dto.UserGroupMemberDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.ProjectService.Dto.ProjectUserDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.ProjectService.Dto.ProjectUserRelationSaveDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.ProjectService.Dto.ProjectUserRelationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.SyncService.Dto.SyncUserProfileDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.ProfileService.Dto.UserProfileDefaultsDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.ProfileService.Dto.UserProfileDetailsDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.ProfileService.Dto.UserProfileImageDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.ProfileService.Dto.UserProfileRightsDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.ProfileService.Dto.UserProfileSensitiveDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.UserLogonDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        TellaLin.Core.Services.UserGroupService.Dto.UserGroupDto LoadUserGroup(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Guid userGroupId);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IUserGroupService/LoadUserGroup", ReplyAction="http://tempuri.org/IUserGroupService/LoadUserGroupResponse")]
        System.IAsyncResult BeginLoadUserGroup(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Guid userGroupId, System.AsyncCallback callback, object asyncState);
        
        TellaLin.Core.Services.UserGroupService.Dto.UserGroupDto EndLoadUserGroup(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUserGroupService/SaveUserGroup", ReplyAction="http://tempuri.org/IUserGroupService/SaveUserGroupResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.UserGroupService.Dto.UserGroupSaveMemberDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.UserGroupService.Dto.UserGroupMemberDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.ProjectService.Dto.ProjectUserDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.ProjectService.Dto.ProjectUserRelationSaveDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.ProjectService.Dto.ProjectUserRelationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.SyncService.Dto.SyncUserProfileDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.ProfileService.Dto.UserProfileDefaultsDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.ProfileService.Dto.UserProfileDetailsDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.ProfileService.Dto.UserProfileImageDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.ProfileService.Dto.UserProfileRightsDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.ProfileService.Dto.UserProfileSensitiveDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.UserLogonDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        TellaLin.Core.Services.UserGroupService.Dto.UserGroupDto SaveUserGroup(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.UserGroupService.Dto.UserGroupDto userGroup);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IUserGroupService/SaveUserGroup", ReplyAction="http://tempuri.org/IUserGroupService/SaveUserGroupResponse")]
        System.IAsyncResult BeginSaveUserGroup(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.UserGroupService.Dto.UserGroupDto userGroup, System.AsyncCallback callback, object asyncState);
        
        TellaLin.Core.Services.UserGroupService.Dto.UserGroupDto EndSaveUserGroup(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUserGroupService/SearchUserGroups", ReplyAction="http://tempuri.org/IUserGroupService/SearchUserGroupsResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        System.Collections.Generic.List<TellaLin.Core.Services.UserGroupService.Dto.UserGroupDto> SearchUserGroups(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.UserGroupService.Dto.UserGroupSearchDto userGroupSearch);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IUserGroupService/SearchUserGroups", ReplyAction="http://tempuri.org/IUserGroupService/SearchUserGroupsResponse")]
        System.IAsyncResult BeginSearchUserGroups(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.UserGroupService.Dto.UserGroupSearchDto userGroupSearch, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.List<TellaLin.Core.Services.UserGroupService.Dto.UserGroupDto> EndSearchUserGroups(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUserGroupService/SearchCoveredUserGroups", ReplyAction="http://tempuri.org/IUserGroupService/SearchCoveredUserGroupsResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        System.Collections.Generic.List<TellaLin.Core.Services.UserGroupService.Dto.UserGroupDto> SearchCoveredUserGroups(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.UserGroupService.Dto.UserGroupSearchDto userGroupSearch);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IUserGroupService/SearchCoveredUserGroups", ReplyAction="http://tempuri.org/IUserGroupService/SearchCoveredUserGroupsResponse")]
        System.IAsyncResult BeginSearchCoveredUserGroups(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.UserGroupService.Dto.UserGroupSearchDto userGroupSearch, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.List<TellaLin.Core.Services.UserGroupService.Dto.UserGroupDto> EndSearchCoveredUserGroups(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUserGroupService/DeleteUserGroups", ReplyAction="http://tempuri.org/IUserGroupService/DeleteUserGroupsResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="fault")]
        TellaLin.Core.Services.AuthenticationService.Dto.TpFault DeleteUserGroups(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> userGroupIds);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IUserGroupService/DeleteUserGroups", ReplyAction="http://tempuri.org/IUserGroupService/DeleteUserGroupsResponse")]
        System.IAsyncResult BeginDeleteUserGroups(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> userGroupIds, System.AsyncCallback callback, object asyncState);
        
        [return: System.ServiceModel.MessageParameterAttribute(Name="fault")]
        TellaLin.Core.Services.AuthenticationService.Dto.TpFault EndDeleteUserGroups(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUserGroupService/SearchAssignableUsers", ReplyAction="http://tempuri.org/IUserGroupService/SearchAssignableUsersResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        System.Collections.Generic.List<TellaLin.Core.Services.UserGroupService.Dto.UserGroupMemberDto> SearchAssignableUsers(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Enums.Groups.GroupType groupType, System.Guid userGroupId);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IUserGroupService/SearchAssignableUsers", ReplyAction="http://tempuri.org/IUserGroupService/SearchAssignableUsersResponse")]
        System.IAsyncResult BeginSearchAssignableUsers(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Enums.Groups.GroupType groupType, System.Guid userGroupId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.List<TellaLin.Core.Services.UserGroupService.Dto.UserGroupMemberDto> EndSearchAssignableUsers(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUserGroupService/SearchUserGroupAssignments", ReplyAction="http://tempuri.org/IUserGroupService/SearchUserGroupAssignmentsResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        System.Collections.Generic.List<TellaLin.Core.Services.UserGroupService.Dto.UserGroupMemberDto> SearchUserGroupAssignments(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.AuthenticationService.Dto.UserSearchDto userSearch, TellaLin.Enums.Groups.GroupType groupType);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IUserGroupService/SearchUserGroupAssignments", ReplyAction="http://tempuri.org/IUserGroupService/SearchUserGroupAssignmentsResponse")]
        System.IAsyncResult BeginSearchUserGroupAssignments(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.AuthenticationService.Dto.UserSearchDto userSearch, TellaLin.Enums.Groups.GroupType groupType, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.List<TellaLin.Core.Services.UserGroupService.Dto.UserGroupMemberDto> EndSearchUserGroupAssignments(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUserGroupService/SaveUserGroupAssignments", ReplyAction="http://tempuri.org/IUserGroupService/SaveUserGroupAssignmentsResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="fault")]
        TellaLin.Core.Services.AuthenticationService.Dto.TpFault SaveUserGroupAssignments(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.UserGroupService.Dto.UserGroupSaveMemberDto> groupAssignments);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IUserGroupService/SaveUserGroupAssignments", ReplyAction="http://tempuri.org/IUserGroupService/SaveUserGroupAssignmentsResponse")]
        System.IAsyncResult BeginSaveUserGroupAssignments(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.UserGroupService.Dto.UserGroupSaveMemberDto> groupAssignments, System.AsyncCallback callback, object asyncState);
        
        [return: System.ServiceModel.MessageParameterAttribute(Name="fault")]
        TellaLin.Core.Services.AuthenticationService.Dto.TpFault EndSaveUserGroupAssignments(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUserGroupService/ImportUserGroupAssignments", ReplyAction="http://tempuri.org/IUserGroupService/ImportUserGroupAssignmentsResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        System.Collections.Generic.List<TellaLin.Core.Services.UserGroupService.Dto.UserGroupMemberDto> ImportUserGroupAssignments(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Enums.Groups.GroupType groupType, System.Collections.Generic.List<TellaLin.Core.Services.UserGroupService.Dto.UserGroupMemberDto> groupAssignments);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IUserGroupService/ImportUserGroupAssignments", ReplyAction="http://tempuri.org/IUserGroupService/ImportUserGroupAssignmentsResponse")]
        System.IAsyncResult BeginImportUserGroupAssignments(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Enums.Groups.GroupType groupType, System.Collections.Generic.List<TellaLin.Core.Services.UserGroupService.Dto.UserGroupMemberDto> groupAssignments, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.List<TellaLin.Core.Services.UserGroupService.Dto.UserGroupMemberDto> EndImportUserGroupAssignments(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result);
    }
}
