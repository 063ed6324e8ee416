/*
 * Holds the client-side contract for the user-profile endpoint. The signatures name DTO and fault
 * types by their full TellaLin.Core.Services and TellaLin.Enums namespaces, so this client needs
 * those types available when it is built.
 */
namespace TellaLin.Core.Wcf.Client.UserProfileService {
    /// <summary>
    /// A client endpoint's contract setting in configuration must match the ConfigurationName
    /// value, not the CLR name of the interface. WCF builds channels against this interface and
    /// turns each call into a SOAP message. Every operation has a synchronous form and an
    /// AsyncPattern Begin/End pair with the same Action. WCF merges them into one operation, so the
    /// service receives the same message whichever form the caller uses.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.ServiceContractAttribute(ConfigurationName="UserProfileService.IUserProfileService")]
    public interface IUserProfileService {
        
        /// <summary>
        /// The request carries authentication, userName, copyFromUserId, applicationKeys and
        /// directLogon in that order. The reply carries the returned rights plus the fault and
        /// permissions out values. No FaultContract is declared, so a problem the service reports
        /// comes back as data in fault rather than as a thrown FaultException. The caller must
        /// check fault before trusting the result. copyFromUserId is nullable, and null is sent as
        /// a nil element.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUserProfileService/CreateNewUserProfile", ReplyAction="http://tempuri.org/IUserProfileService/CreateNewUserProfileResponse")]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        TellaLin.Core.Services.ProfileService.Dto.UserProfileRightsDto CreateNewUserProfile(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, out System.Collections.Generic.List<string> permissions, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, string userName, System.Nullable<System.Guid> copyFromUserId, System.Collections.Generic.List<string> applicationKeys, bool directLogon);
        
        /// <summary>
        /// Takes only the inbound values plus callback and asyncState, and returns an IAsyncResult
        /// without waiting for the reply. The callback runs when the exchange completes, and
        /// asyncState comes back as IAsyncResult.AsyncState. Because the Action equals the
        /// synchronous one, the service cannot tell which form was used.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IUserProfileService/CreateNewUserProfile", ReplyAction="http://tempuri.org/IUserProfileService/CreateNewUserProfileResponse")]
        global::System.IAsyncResult BeginCreateNewUserProfile(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, string userName, System.Nullable<System.Guid> copyFromUserId, System.Collections.Generic.List<string> applicationKeys, bool directLogon, global::System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Has no OperationContract of its own; WCF pairs it with BeginCreateNewUserProfile by
        /// name. It must receive the IAsyncResult that Begin returned, and it blocks if the reply
        /// has not arrived. It yields the same fault, permissions and result the synchronous call
        /// returns. Communication errors from the exchange surface here, so each Begin needs
        /// exactly one matching End.
        /// </summary>
        TellaLin.Core.Services.ProfileService.Dto.UserProfileRightsDto EndCreateNewUserProfile(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, out System.Collections.Generic.List<string> permissions, global::System.IAsyncResult result);
        
        /// <summary>
        /// Looks up details for a list of user ids and returns a list of UserProfileDetailsDto. The
        /// ServiceKnownType attributes let the serializer accept TpAuthenticationFault and
        /// TpLicenseFault values in this operation's messages where a declared type is expected. A
        /// null list and an empty list serialize differently, as a nil element versus an empty one.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUserProfileService/LoadUserProfileDetails", ReplyAction="http://tempuri.org/IUserProfileService/LoadUserProfileDetailsResponse")]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        System.Collections.Generic.List<TellaLin.Core.Services.ProfileService.Dto.UserProfileDetailsDto> LoadUserProfileDetails(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> userIds);
        
        /// <summary>
        /// Starts the same LoadUserProfileDetails exchange without blocking. The user id list is
        /// serialized when the request is written, so a caller that changes the list before then
        /// alters what is sent.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IUserProfileService/LoadUserProfileDetails", ReplyAction="http://tempuri.org/IUserProfileService/LoadUserProfileDetailsResponse")]
        global::System.IAsyncResult BeginLoadUserProfileDetails(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> userIds, global::System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Completes a BeginLoadUserProfileDetails call and returns the details list along with the
        /// fault out value. Both come from the single reply message.
        /// </summary>
        System.Collections.Generic.List<TellaLin.Core.Services.ProfileService.Dto.UserProfileDetailsDto> EndLoadUserProfileDetails(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, global::System.IAsyncResult result);
        
        /// <summary>
        /// Same shape as LoadUserProfileDetails, differing only in Action and the element type of
        /// the result. The dispatcher matches the Action string exactly, so editing it without a
        /// matching change on the service sends the request to another operation or to none.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUserProfileService/LoadUserProfileSensitive", ReplyAction="http://tempuri.org/IUserProfileService/LoadUserProfileSensitiveResponse")]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        System.Collections.Generic.List<TellaLin.Core.Services.ProfileService.Dto.UserProfileSensitiveDto> LoadUserProfileSensitive(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> userIds);
        
        /// <summary>
        /// Asynchronous start of LoadUserProfileSensitive. The id list and authentication are the
        /// only inputs carried in the request body; callback and asyncState stay on the client.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IUserProfileService/LoadUserProfileSensitive", ReplyAction="http://tempuri.org/IUserProfileService/LoadUserProfileSensitiveResponse")]
        global::System.IAsyncResult BeginLoadUserProfileSensitive(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> userIds, global::System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Finishes the sensitive lookup. The result list and fault are read from the reply paired
        /// with the IAsyncResult passed in.
        /// </summary>
        System.Collections.Generic.List<TellaLin.Core.Services.ProfileService.Dto.UserProfileSensitiveDto> EndLoadUserProfileSensitive(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, global::System.IAsyncResult result);
        
        /// <summary>
        /// Reads UserProfileDefaultsDto entries for the given user ids. Like the other Load
        /// operations, it reports service-side problems through the fault out value rather than by
        /// throwing.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUserProfileService/LoadUserProfileDefaults", ReplyAction="http://tempuri.org/IUserProfileService/LoadUserProfileDefaultsResponse")]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        System.Collections.Generic.List<TellaLin.Core.Services.ProfileService.Dto.UserProfileDefaultsDto> LoadUserProfileDefaults(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> userIds);
        
        /// <summary>
        /// Begins LoadUserProfileDefaults. It pairs with EndLoadUserProfileDefaults through the
        /// shared name stem and the Action above.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IUserProfileService/LoadUserProfileDefaults", ReplyAction="http://tempuri.org/IUserProfileService/LoadUserProfileDefaultsResponse")]
        global::System.IAsyncResult BeginLoadUserProfileDefaults(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> userIds, global::System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Returns the defaults list and fault from the completed LoadUserProfileDefaults exchange.
        /// </summary>
        System.Collections.Generic.List<TellaLin.Core.Services.ProfileService.Dto.UserProfileDefaultsDto> EndLoadUserProfileDefaults(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, global::System.IAsyncResult result);
        
        /// <summary>
        /// Returns a list of UserProfileRightsDto, the same type that CreateNewUserProfile returns
        /// singly. Rights read here therefore have the same shape as the rights of a newly created
        /// profile.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUserProfileService/LoadUserProfileRights", ReplyAction="http://tempuri.org/IUserProfileService/LoadUserProfileRightsResponse")]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        System.Collections.Generic.List<TellaLin.Core.Services.ProfileService.Dto.UserProfileRightsDto> LoadUserProfileRights(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> userIds);
        
        /// <summary>
        /// Asynchronous start of LoadUserProfileRights with the same inputs as the synchronous
        /// form.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IUserProfileService/LoadUserProfileRights", ReplyAction="http://tempuri.org/IUserProfileService/LoadUserProfileRightsResponse")]
        global::System.IAsyncResult BeginLoadUserProfileRights(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> userIds, global::System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Completes LoadUserProfileRights and hands back the rights list with its fault.
        /// </summary>
        System.Collections.Generic.List<TellaLin.Core.Services.ProfileService.Dto.UserProfileRightsDto> EndLoadUserProfileRights(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, global::System.IAsyncResult result);
        
        /// <summary>
        /// Selects users through a UserSearchDto rather than an id list, unlike the Load
        /// operations. It returns UserProfileDataDto entries, the type ImportUserProfileData
        /// accepts. At the type level, an export result can therefore be passed straight to an
        /// import.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUserProfileService/ExportUserProfileData", ReplyAction="http://tempuri.org/IUserProfileService/ExportUserProfileDataResponse")]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        System.Collections.Generic.List<TellaLin.Core.Services.ProfileService.Dto.UserProfileDataDto> ExportUserProfileData(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.AuthenticationService.Dto.UserSearchDto search);
        
        /// <summary>
        /// Begins ExportUserProfileData. The search object is serialized into the request in place
        /// of the id list the other reads use.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IUserProfileService/ExportUserProfileData", ReplyAction="http://tempuri.org/IUserProfileService/ExportUserProfileDataResponse")]
        global::System.IAsyncResult BeginExportUserProfileData(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.AuthenticationService.Dto.UserSearchDto search, global::System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Completes the export and yields the UserProfileDataDto list with the fault out value.
        /// </summary>
        System.Collections.Generic.List<TellaLin.Core.Services.ProfileService.Dto.UserProfileDataDto> EndExportUserProfileData(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, global::System.IAsyncResult result);
        
        /// <summary>
        /// Sends a list of UserProfileDataDto and receives a list of the same type back, together
        /// with the fault. The contract itself does not state how the returned entries relate to
        /// those sent.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUserProfileService/ImportUserProfileData", ReplyAction="http://tempuri.org/IUserProfileService/ImportUserProfileDataResponse")]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        System.Collections.Generic.List<TellaLin.Core.Services.ProfileService.Dto.UserProfileDataDto> ImportUserProfileData(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.ProfileService.Dto.UserProfileDataDto> userProfiles);
        
        /// <summary>
        /// Starts ImportUserProfileData asynchronously. The whole userProfiles list travels in one
        /// request message.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IUserProfileService/ImportUserProfileData", ReplyAction="http://tempuri.org/IUserProfileService/ImportUserProfileDataResponse")]
        global::System.IAsyncResult BeginImportUserProfileData(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.ProfileService.Dto.UserProfileDataDto> userProfiles, global::System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Returns the imported-data list and fault for the matching BeginImportUserProfileData
        /// call.
        /// </summary>
        System.Collections.Generic.List<TellaLin.Core.Services.ProfileService.Dto.UserProfileDataDto> EndImportUserProfileData(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, global::System.IAsyncResult result);
        
        /// <summary>
        /// Takes a list of UserProfileDetailsDto and returns a list of the same type. This pairs it
        /// by DTO with LoadUserProfileDetails. As with every operation here, the returned fault has
        /// to be checked, because a failure the service reports does not raise an exception.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUserProfileService/SaveUserProfileDetails", ReplyAction="http://tempuri.org/IUserProfileService/SaveUserProfileDetailsResponse")]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        System.Collections.Generic.List<TellaLin.Core.Services.ProfileService.Dto.UserProfileDetailsDto> SaveUserProfileDetails(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.ProfileService.Dto.UserProfileDetailsDto> details);
        
        /// <summary>
        /// Asynchronous start of SaveUserProfileDetails. The details list is the only payload
        /// beyond authentication.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IUserProfileService/SaveUserProfileDetails", ReplyAction="http://tempuri.org/IUserProfileService/SaveUserProfileDetailsResponse")]
        global::System.IAsyncResult BeginSaveUserProfileDetails(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.ProfileService.Dto.UserProfileDetailsDto> details, global::System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Completes SaveUserProfileDetails and yields the returned details list and fault.
        /// </summary>
        System.Collections.Generic.List<TellaLin.Core.Services.ProfileService.Dto.UserProfileDetailsDto> EndSaveUserProfileDetails(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, global::System.IAsyncResult result);
        
        /// <summary>
        /// The write counterpart of LoadUserProfileSensitive, taking and returning
        /// UserProfileSensitiveDto lists. It has its own Action, so the service dispatches it
        /// separately from the other Save operations.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUserProfileService/SaveUserProfileSensitive", ReplyAction="http://tempuri.org/IUserProfileService/SaveUserProfileSensitiveResponse")]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        System.Collections.Generic.List<TellaLin.Core.Services.ProfileService.Dto.UserProfileSensitiveDto> SaveUserProfileSensitive(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.ProfileService.Dto.UserProfileSensitiveDto> sensitive);
        
        /// <summary>
        /// Begins SaveUserProfileSensitive with the sensitive list and authentication.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IUserProfileService/SaveUserProfileSensitive", ReplyAction="http://tempuri.org/IUserProfileService/SaveUserProfileSensitiveResponse")]
        global::System.IAsyncResult BeginSaveUserProfileSensitive(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.ProfileService.Dto.UserProfileSensitiveDto> sensitive, global::System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Returns the sensitive list and fault from the completed save.
        /// </summary>
        System.Collections.Generic.List<TellaLin.Core.Services.ProfileService.Dto.UserProfileSensitiveDto> EndSaveUserProfileSensitive(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, global::System.IAsyncResult result);
        
        /// <summary>
        /// The write counterpart of LoadUserProfileDefaults, taking and returning lists of
        /// UserProfileDefaultsDto.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUserProfileService/SaveUserProfileDefaults", ReplyAction="http://tempuri.org/IUserProfileService/SaveUserProfileDefaultsResponse")]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        System.Collections.Generic.List<TellaLin.Core.Services.ProfileService.Dto.UserProfileDefaultsDto> SaveUserProfileDefaults(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.ProfileService.Dto.UserProfileDefaultsDto> defaults);
        
        /// <summary>
        /// Asynchronous start of SaveUserProfileDefaults.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IUserProfileService/SaveUserProfileDefaults", ReplyAction="http://tempuri.org/IUserProfileService/SaveUserProfileDefaultsResponse")]
        global::System.IAsyncResult BeginSaveUserProfileDefaults(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.ProfileService.Dto.UserProfileDefaultsDto> defaults, global::System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Completes SaveUserProfileDefaults and yields the defaults list plus fault.
        /// </summary>
        System.Collections.Generic.List<TellaLin.Core.Services.ProfileService.Dto.UserProfileDefaultsDto> EndSaveUserProfileDefaults(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, global::System.IAsyncResult result);
        
        /// <summary>
        /// The write counterpart of LoadUserProfileRights, taking and returning
        /// UserProfileRightsDto lists.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUserProfileService/SaveUserProfileRights", ReplyAction="http://tempuri.org/IUserProfileService/SaveUserProfileRightsResponse")]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        System.Collections.Generic.List<TellaLin.Core.Services.ProfileService.Dto.UserProfileRightsDto> SaveUserProfileRights(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.ProfileService.Dto.UserProfileRightsDto> rights);
        
        /// <summary>
        /// Begins SaveUserProfileRights with the rights list and authentication.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IUserProfileService/SaveUserProfileRights", ReplyAction="http://tempuri.org/IUserProfileService/SaveUserProfileRightsResponse")]
        global::System.IAsyncResult BeginSaveUserProfileRights(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.ProfileService.Dto.UserProfileRightsDto> rights, global::System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Returns the rights list and fault from the completed SaveUserProfileRights exchange.
        /// </summary>
        System.Collections.Generic.List<TellaLin.Core.Services.ProfileService.Dto.UserProfileRightsDto> EndSaveUserProfileRights(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, global::System.IAsyncResult result);
        
        /// <summary>
        /// Has no out value; the fault is the return value itself. MessageParameter renames the
        /// reply element from the default UploadProfileImageResult to "fault", so that name must
        /// stay in step with the reply the service writes. The images are sent as a list of
        /// UserProfileImageDto in one request.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUserProfileService/UploadProfileImage", ReplyAction="http://tempuri.org/IUserProfileService/UploadProfileImageResponse")]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="fault")]
        TellaLin.Core.Services.AuthenticationService.Dto.TpFault UploadProfileImage(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.ProfileService.Dto.UserProfileImageDto> profileImages);
        
        /// <summary>
        /// Starts UploadProfileImage asynchronously. The whole image list is serialized into the
        /// single request message.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IUserProfileService/UploadProfileImage", ReplyAction="http://tempuri.org/IUserProfileService/UploadProfileImageResponse")]
        global::System.IAsyncResult BeginUploadProfileImage(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.ProfileService.Dto.UserProfileImageDto> profileImages, global::System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Repeats the "fault" element name because, in the async form, the End method's return
        /// value is the one mapped to the reply. Without it the two forms would expect differently
        /// named reply elements.
        /// </summary>
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="fault")]
        TellaLin.Core.Services.AuthenticationService.Dto.TpFault EndUploadProfileImage(global::System.IAsyncResult result);
        
        /// <summary>
        /// Takes an ImageFormat enum ahead of the user id list and returns UserProfileImageDto
        /// entries. It uses the same DTO type that UploadProfileImage sends, so images read here
        /// share the upload's shape. The serializer writes enum values by member name, not by
        /// number.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUserProfileService/DownloadProfileImages", ReplyAction="http://tempuri.org/IUserProfileService/DownloadProfileImagesResponse")]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        System.Collections.Generic.List<TellaLin.Core.Services.ProfileService.Dto.UserProfileImageDto> DownloadProfileImages(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Enums.Users.ImageFormat imageFormat, System.Collections.Generic.List<System.Guid> userIds);
        
        /// <summary>
        /// Begins DownloadProfileImages. The parameter order, authentication then imageFormat then
        /// userIds, matches the synchronous request.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IUserProfileService/DownloadProfileImages", ReplyAction="http://tempuri.org/IUserProfileService/DownloadProfileImagesResponse")]
        global::System.IAsyncResult BeginDownloadProfileImages(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Enums.Users.ImageFormat imageFormat, System.Collections.Generic.List<System.Guid> userIds, global::System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Completes DownloadProfileImages and yields the image list and fault.
        /// </summary>
        System.Collections.Generic.List<TellaLin.Core.Services.ProfileService.Dto.UserProfileImageDto> EndDownloadProfileImages(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, global::System.IAsyncResult result);
        
        /// <summary>
        /// The only operation in this contract without a TpAuthentication parameter, so it can be
        /// called without credentials. It returns a DateTime plus the fault. The Kind of the
        /// DateTime read back depends on the form in which the service writes it.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUserProfileService/Sanity", ReplyAction="http://tempuri.org/IUserProfileService/SanityResponse")]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        System.DateTime Sanity(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault);
        
        /// <summary>
        /// Starts Sanity asynchronously. Only callback and asyncState are passed because the
        /// request has no body values.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IUserProfileService/Sanity", ReplyAction="http://tempuri.org/IUserProfileService/SanityResponse")]
        global::System.IAsyncResult BeginSanity(global::System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Completes Sanity and returns the DateTime and fault from the reply.
        /// </summary>
        System.DateTime EndSanity(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, global::System.IAsyncResult result);
    }
}

namespace TellaLin.Core.Wcf.Client.WorkModelService {
    /// <summary>
    /// A second, independent contract with its own ConfigurationName. It shares the
    /// TpAuthentication and TpFault types with the user-profile contract, but a channel built for
    /// one interface cannot call operations of the other.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.ServiceContractAttribute(ConfigurationName="WorkModelService.IWorkModelService")]
    public interface IWorkModelService {
        
        /// <summary>
        /// Returns WorkdayDto entries for the range from startDate to endDate. The contract does
        /// not enforce that startDate precedes endDate. The serializer carries each DateTime's
        /// Kind: Utc gets a Z, Local gets an offset, and Unspecified gets neither. The same clock
        /// time with a different Kind can therefore reach the service as a different instant.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWorkModelService/GetWorkDayModels", ReplyAction="http://tempuri.org/IWorkModelService/GetWorkDayModelsResponse")]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        System.Collections.Generic.List<TellaLin.Core.Services.WorkModelService.Dto.WorkdayDto> GetWorkDayModels(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.DateTime startDate, System.DateTime endDate);
        
        /// <summary>
        /// Begins GetWorkDayModels. Both dates are serialized with their Kind at the moment the
        /// request is written.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IWorkModelService/GetWorkDayModels", ReplyAction="http://tempuri.org/IWorkModelService/GetWorkDayModelsResponse")]
        global::System.IAsyncResult BeginGetWorkDayModels(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.DateTime startDate, System.DateTime endDate, global::System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Completes GetWorkDayModels and returns the workday list with the fault out value.
        /// </summary>
        System.Collections.Generic.List<TellaLin.Core.Services.WorkModelService.Dto.WorkdayDto> EndGetWorkDayModels(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, global::System.IAsyncResult result);
        
        /// <summary>
        /// Returns a single WorkModelDto for one date rather than a list. As elsewhere, the result
        /// should be used only after fault has been checked.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWorkModelService/GetWorkModel", ReplyAction="http://tempuri.org/IWorkModelService/GetWorkModelResponse")]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        TellaLin.Core.Services.WorkModelService.Dto.WorkModelDto GetWorkModel(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.DateTime date);
        
        /// <summary>
        /// Asynchronous start of GetWorkModel for the given date.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IWorkModelService/GetWorkModel", ReplyAction="http://tempuri.org/IWorkModelService/GetWorkModelResponse")]
        global::System.IAsyncResult BeginGetWorkModel(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.DateTime date, global::System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Completes GetWorkModel and yields the single model and fault.
        /// </summary>
        TellaLin.Core.Services.WorkModelService.Dto.WorkModelDto EndGetWorkModel(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, global::System.IAsyncResult result);
        
        /// <summary>
        /// Takes only authentication and returns a list of WorkModelDto. These are the same type
        /// that SaveWorkModels accepts.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWorkModelService/GetWorkModels", ReplyAction="http://tempuri.org/IWorkModelService/GetWorkModelsResponse")]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        System.Collections.Generic.List<TellaLin.Core.Services.WorkModelService.Dto.WorkModelDto> GetWorkModels(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication);
        
        /// <summary>
        /// Begins GetWorkModels, whose request carries authentication alone.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IWorkModelService/GetWorkModels", ReplyAction="http://tempuri.org/IWorkModelService/GetWorkModelsResponse")]
        global::System.IAsyncResult BeginGetWorkModels(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, global::System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Returns the work-model list and fault from the completed GetWorkModels exchange.
        /// </summary>
        System.Collections.Generic.List<TellaLin.Core.Services.WorkModelService.Dto.WorkModelDto> EndGetWorkModels(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, global::System.IAsyncResult result);
        
        /// <summary>
        /// Sends a list of WorkModelDto and returns only the fault, under the reply element name
        /// "fault". Unlike the user-profile Save operations, no saved data comes back, so a caller
        /// wanting the stored state must call GetWorkModels again.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWorkModelService/SaveWorkModels", ReplyAction="http://tempuri.org/IWorkModelService/SaveWorkModelsResponse")]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="fault")]
        TellaLin.Core.Services.AuthenticationService.Dto.TpFault SaveWorkModels(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.WorkModelService.Dto.WorkModelDto> workModels);
        
        /// <summary>
        /// Starts SaveWorkModels asynchronously with the model list and authentication.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IWorkModelService/SaveWorkModels", ReplyAction="http://tempuri.org/IWorkModelService/SaveWorkModelsResponse")]
        global::System.IAsyncResult BeginSaveWorkModels(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.WorkModelService.Dto.WorkModelDto> workModels, global::System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Carries the same "fault" element name as the synchronous form, because the async reply
        /// is mapped through this return value.
        /// </summary>
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="fault")]
        TellaLin.Core.Services.AuthenticationService.Dto.TpFault EndSaveWorkModels(global::System.IAsyncResult result);
        
        /// <summary>
        /// Takes a single DateTime named dateOfLeaving and returns only the fault, named "fault" in
        /// the reply. The same DateTime Kind handling noted for GetWorkDayModels applies to this
        /// value.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWorkModelService/AddEmptyWorkmodel", ReplyAction="http://tempuri.org/IWorkModelService/AddEmptyWorkmodelResponse")]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="fault")]
        TellaLin.Core.Services.AuthenticationService.Dto.TpFault AddEmptyWorkmodel(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.DateTime dateOfLeaving);
        
        /// <summary>
        /// Begins AddEmptyWorkmodel with authentication and the date.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IWorkModelService/AddEmptyWorkmodel", ReplyAction="http://tempuri.org/IWorkModelService/AddEmptyWorkmodelResponse")]
        global::System.IAsyncResult BeginAddEmptyWorkmodel(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.DateTime dateOfLeaving, global::System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Completes AddEmptyWorkmodel. The returned fault is its only result, read from the
        /// element named "fault".
        /// </summary>
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="fault")]
        TellaLin.Core.Services.AuthenticationService.Dto.TpFault EndAddEmptyWorkmodel(global::System.IAsyncResult result);
        
        /// <summary>
        /// The same signature as the user-profile Sanity, but with an Action under
        /// IWorkModelService. The two checks therefore reach different contracts even though their
        /// shape is identical. It requires no authentication.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWorkModelService/Sanity", ReplyAction="http://tempuri.org/IWorkModelService/SanityResponse")]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        System.DateTime Sanity(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault);
        
        /// <summary>
        /// Starts the work-model Sanity call; the request has no body values.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IWorkModelService/Sanity", ReplyAction="http://tempuri.org/IWorkModelService/SanityResponse")]
        global::System.IAsyncResult BeginSanity(global::System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Completes the work-model Sanity call and returns its DateTime and fault.
        /// </summary>
        System.DateTime EndSanity(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, global::System.IAsyncResult result);
    }
}
