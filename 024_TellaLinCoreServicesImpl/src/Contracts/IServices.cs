/*
 * Declares WCF service contracts for customers, projects, common tasks, licences, user profiles,
 * summaries and work models. Each operation takes TpAuthentication so the server can check the
 * caller. An operation either returns its result and hands the fault back as an out parameter, or
 * returns the fault itself. Contract and operation names make up the message actions, so renaming
 * one changes what callers must send.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Core.Services.CustomerService.Dto;
using TellaLin.Core.Services.LicensingService.Dto;
using TellaLin.Core.Services.ProfileService.Dto;
using TellaLin.Core.Services.ProjectService.Dto;
using TellaLin.Core.Services.SummaryService.Dto;
using TellaLin.Core.Services.WorkModelService.Dto;
using TellaLin.Enums.Users;

namespace TellaLin.Core.Services.Contracts
{
    // The server sides of 009's smaller contracts (same names, namespace and actions): the
    // operations their callers use.

    [ServiceContract]
    public interface ICustomerService
    {
        /// <summary>
        /// The template customer holds the search values; the reply is a list plus the out fault.
        /// </summary>
        [OperationContract]
        List<CustomerDto> SearchActiveCustomers(out TpFault fault, TpAuthentication authentication, CustomerSearchDto templateCustomer);
    }

    [ServiceContract]
    public interface IProjectService
    {
        /// <summary>
        /// Searches the projects the authenticated caller is authorized for, with the given
        /// criteria.
        /// </summary>
        [OperationContract]
        List<ProjectDto> SearchAuthorizedProjects(out TpFault fault, TpAuthentication authentication, ProjectSearchDto searchCriteria);

        [OperationContract]
        ProjectDto LoadProject(out TpFault fault, TpAuthentication authentication, Guid projectId);

        /// <summary>
        /// Returns the project as saved, so the caller can take over what the server set.
        /// </summary>
        [OperationContract]
        ProjectDto SaveProject(out TpFault fault, TpAuthentication authentication, ProjectDto project);
    }

    [ServiceContract]
    public interface ICommonTaskService
    {
        /// <summary>
        /// Takes no criteria beyond the caller's authentication.
        /// </summary>
        [OperationContract]
        List<TaskDto> GetActiveCommonTasks(out TpFault fault, TpAuthentication authentication);

        /// <summary>
        /// This returns only the fault. MessageParameter names the return part "fault", the same
        /// name the out parameters use elsewhere, so the reply has the same shape.
        /// </summary>
        [OperationContract]
        [return: MessageParameter(Name = "fault")]
        TpFault SaveCommonTasks(TpAuthentication authentication, List<TaskDto> tasks);
    }

    [ServiceContract]
    public interface ILicensingService
    {
        /// <summary>
        /// The licence code is added for the given application keys and licensee. The resulting
        /// licence comes back.
        /// </summary>
        [OperationContract]
        ApplicationLicenseDto AddLicense(out TpFault fault, TpAuthentication authentication, List<string> applicationKeys, string licensedFor, string licenseCode);
    }

    [ServiceContract]
    public interface IUserProfileService
    {
        /// <summary>
        /// Two out parameters become two extra parts of the reply: the fault and the new profile's
        /// permissions. copyFromUserId may be null.
        /// </summary>
        [OperationContract]
        UserProfileRightsDto CreateNewUserProfile(out TpFault fault, out List<string> permissions, TpAuthentication authentication, string userName, Guid? copyFromUserId, List<string> applicationKeys, bool directLogon);

        /// <summary>
        /// Returns the images of the listed users in the requested format.
        /// </summary>
        [OperationContract]
        List<UserProfileImageDto> DownloadProfileImages(out TpFault fault, TpAuthentication authentication, ImageFormat imageFormat, List<Guid> userIds);
    }

    [ServiceContract]
    public interface ISummaryService
    {
        /// <summary>
        /// referenceDate is nullable, so a caller may send none.
        /// </summary>
        [OperationContract]
        List<TimeAccountDto> LoadTimeAccounts(out TpFault fault, TpAuthentication authentication, UserSearchDto userSearch, DateTime? referenceDate);
    }

    [ServiceContract]
    public interface IWorkModelService
    {
        /// <summary>
        /// Returns the workday models between startDate and endDate.
        /// </summary>
        [OperationContract]
        List<WorkdayDto> GetWorkDayModels(out TpFault fault, TpAuthentication authentication, DateTime startDate, DateTime endDate);
    }
}
