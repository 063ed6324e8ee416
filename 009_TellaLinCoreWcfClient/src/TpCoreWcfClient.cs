/*
 * Declares one void delegate type per service contract, each taking an Action over that service's
 * interface followed by two optional trailing parameters, ClientSetting and Boolean. Because the
 * delegates return nothing, a caller that needs a result must assign it to a captured variable
 * inside the lambda. Only the sync-async delegate takes an extra argument, a callback object
 * placed before the optional pair.
 */
namespace TellaLin.Core.Wcf.Client
{
    using System;
    using TellaLin.Core.Wcf.Client.AuthenticationService;
    using TellaLin.Core.Wcf.Client.CustomerService;
    using TellaLin.Core.Wcf.Client.HolidayService;
    using TellaLin.Core.Wcf.Client.LicensingService;
    using TellaLin.Core.Wcf.Client.MailingService;
    using TellaLin.Core.Wcf.Client.ProjectService;
    using TellaLin.Core.Wcf.Client.ReportingService;
    using TellaLin.Core.Wcf.Client.SummaryService;
    using TellaLin.Core.Wcf.Client.SyncAsyncService;
    using TellaLin.Core.Wcf.Client.SyncService;
    using TellaLin.Core.Wcf.Client.TimeEntryLoggingService;
    using TellaLin.Core.Wcf.Client.TimeEntryService;
    using TellaLin.Core.Wcf.Client.UserGroupService;
    using TellaLin.Core.Wcf.Client.UserProfileService;
    using TellaLin.Core.Wcf.Client.WorkModelService;
    using TellaLin.Module.Infrastructure.Core;

    /// <summary>
    /// Runs serviceCall against an ICustomerService, chosen by the ClientSetting value, which
    /// defaults to Default. throwException defaults to false, so callers must opt in to having
    /// failures thrown.
    /// </summary>
    public delegate void CustomerServiceDelegate(Action<ICustomerService> serviceCall, ClientSetting client = ClientSetting.Default, Boolean throwException = false);

    /// <summary>
    /// Same shape as CustomerServiceDelegate, with the lambda typed over IHolidayService.
    /// </summary>
    public delegate void HolidayServiceDelegate(Action<IHolidayService> serviceCall, ClientSetting client = ClientSetting.Default, Boolean throwException = false);

    /// <summary>
    /// A call that passes only the lambda binds client to ClientSetting.Default and throwException
    /// to false.
    /// </summary>
    public delegate void LicensingServiceDelegate(Action<ILicensingService> serviceCall, ClientSetting client = ClientSetting.Default, Boolean throwException = false);

    public delegate void MailingServiceDelegate(Action<IMailingService> serviceCall, ClientSetting client = ClientSetting.Default, Boolean throwException = false);

    public delegate void ProjectServiceDelegate(Action<IProjectService> serviceCall, ClientSetting client = ClientSetting.Default, Boolean throwException = false);

    /// <summary>
    /// Same parameter order as the others, so client and throwException can also be passed by name
    /// and in any order.
    /// </summary>
    public delegate void ReportingServiceDelegate(Action<IReportingService> serviceCall, ClientSetting client = ClientSetting.Default, Boolean throwException = false);

    public delegate void SummaryServiceDelegate(Action<ISummaryService> serviceCall, ClientSetting client = ClientSetting.Default, Boolean throwException = false);

    /// <summary>
    /// The callback is required, so it comes before client and throwException, because C# allows
    /// optional parameters only at the end of the list. Any invocation must therefore supply it, by
    /// position or by name, even when the optional pair is left out.
    /// </summary>
    public delegate void SyncAsyncServiceDelegate(Action<ITpSyncAsyncService> serviceCall, ITpSyncAsyncServiceCallback callback, ClientSetting client = ClientSetting.Default, Boolean throwException = false);

    public delegate void SyncServiceDelegate(Action<ITpSyncService> serviceCall, ClientSetting client = ClientSetting.Default, Boolean throwException = false);

    public delegate void TimeEntryLoggingServiceDelegate(Action<ITimeEntryLoggingService> serviceCall, ClientSetting client = ClientSetting.Default, Boolean throwException = false);

    /// <summary>
    /// Same shape as CustomerServiceDelegate, with the lambda typed over ITimeEntryService.
    /// </summary>
    public delegate void TimeEntryServiceDelegate(Action<ITimeEntryService> serviceCall, ClientSetting client = ClientSetting.Default, Boolean throwException = false);

    public delegate void UserGroupServiceDelegate(Action<IUserGroupService> serviceCall, ClientSetting client = ClientSetting.Default, Boolean throwException = false);

    public delegate void UserProfileServiceDelegate(Action<IUserProfileService> serviceCall, ClientSetting client = ClientSetting.Default, Boolean throwException = false);

    /// <summary>
    /// Last of the delegates, with the same defaults, so omitting throwException again means false.
    /// </summary>
    public delegate void WorkModelServiceDelegate(Action<IWorkModelService> serviceCall, ClientSetting client = ClientSetting.Default, Boolean throwException = false);
}
