/*
 * Declares delegate types used to run a call against a particular WCF service contract. The caller
 * supplies an action that receives the service proxy, and can optionally choose a client setting
 * and a throwException flag. ApiSanityService resolves delegates of these kinds from the IoC
 * kernel and invokes them.
 */
using PrilaVia.Utils.IoC;
using TellaLin.Core.Wcf.Client.AuthenticationService;
using TellaLin.Core.Wcf.Client.CommonTaskService;
using TellaLin.Core.Wcf.Client.ConfigurationService;
using TellaLin.Core.Wcf.Client.CustomerService;
using TellaLin.Core.Wcf.Client.HolidayService;
using TellaLin.Core.Wcf.Client.LicensingService;
using TellaLin.Core.Wcf.Client.MailingService;
using TellaLin.Core.Wcf.Client.ProjectService;
using TellaLin.Core.Wcf.Client.ReportingService;
using TellaLin.Core.Wcf.Client.SummaryService;
using TellaLin.Core.Wcf.Client.SyncService;
using TellaLin.Core.Wcf.Client.TimeEntryLoggingService;
using TellaLin.Core.Wcf.Client.TimeEntryService;
using TellaLin.Core.Wcf.Client.UserProfileService;
using TellaLin.Core.Wcf.Client.WorkModelService;
using TellaLin.Module.Infrastructure.Core;

namespace TellaLin.Core.Wcf.Client
{
	/// <summary>
	/// Both optional parameters default to ClientSetting.Default and false. The sanity probes pass
	/// both values explicitly.
	/// </summary>
	public delegate void AuthenticationServiceDelegate(System.Action<ITpAuthenticationService> serviceCall, ClientSetting client = ClientSetting.Default, bool throwException = false);

	public delegate void CommonTaskServiceDelegate(System.Action<ICommonTaskService> serviceCall, ClientSetting client = ClientSetting.Default, bool throwException = false);

	public delegate void ConfigurationServiceDelegate(System.Action<IConfigurationService> serviceCall, ClientSetting client = ClientSetting.Default, bool throwException = false);
}
