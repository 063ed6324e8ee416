/*
 * Probes a fixed set of remote services one at a time and reports how long each round trip took
 * and any error. EvaluateSanity walks a list of probe methods that all follow one pattern: resolve
 * a service-call delegate from the IoC kernel, start an asynchronous Sanity call, and in its
 * callback turn the result into a SanityCheck through AddSanityCheck. Each probe reports through
 * two callbacks, first the result and then a completion signal, and EvaluateSanity blocks on that
 * signal for each probe before starting the next. GetBaseUrl is separate and only reads the
 * configured base URL for a client.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Threading;
using PrilaVia.Utils;
using PrilaVia.Utils.IoC;
using Ninject.Parameters;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Core.Services.Config;
using TellaLin.Core.Wcf.Client.AuthenticationService;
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
using TimeHelper = PrilaVia.Utils.TimeHelper;

namespace TellaLin.Core.Wcf.Client.Sanity
{
	public class ApiSanityService : IApiSanityService
	{
		/// <summary>
		/// Contract between EvaluateSanity and each probe: pass the finished SanityCheck to the
		/// first callback, then call afterAction. EvaluateSanity reads the result only after the
		/// completion signal, so a result reported after afterAction would be lost.
		/// </summary>
		private delegate void SanityCheckDelegate(ClientSetting client, Action<SanityCheck> sanityChecks, Action afterAction);

		/// <summary>
		/// Lazy iterator: a probe starts only when the caller asks for the next item. The probes
		/// run strictly one after another. With 16 probes and a 5-second limit each, a full pass
		/// can block for about 80 seconds when no service answers.
		/// </summary>
		public IEnumerable<SanityCheck> EvaluateSanity(ClientSetting client)
		{
			// The order of this list is the order in which probes run and results are yielded.
			// Adding a service means writing a probe with the same contract and listing it here.
			var sanityChecks = new List<SanityCheckDelegate>
			{
				SanityCheck_AuthenticationService,
				SanityCheck_LicensingService,
				SanityCheck_LoggingService,
				SanityCheck_ProjectService,
				SanityCheck_CommonTaskService,
				SanityCheck_SyncService,
				SanityCheck_TimeEntryService,
				SanityCheck_SummaryService,
				SanityCheck_CustomerService,
				SanityCheck_WorkModelService,
				SanityCheck_UserGroupService,
				SanityCheck_HolidayService,
				SanityCheck_UserProfileService,
				SanityCheck_MailingService,
				SanityCheck_ReportingService,
				SanityCheck_ConfigurationService,
			};

			foreach (var check in sanityChecks)
			{
				// Declared inside the loop, so each probe's closure writes its own variable, and a
				// late write from an earlier probe cannot appear as a later probe's result.
				SanityCheck localResult = null;
				// Each probe gets its own event, so a Set that arrives late from a timed-out probe
				// only signals that probe's event and cannot end the next wait.
				var reset = new AutoResetEvent(false);

				// When a probe fails synchronously, its catch block reports the result and calls
				// afterAction before this call returns. The event is then already set, so the
				// WaitOne below returns at once.
				check(client, item => { localResult = item; }, () =>
				{
					reset.Set();
				});

				// Waits at most 5000 ms for the completion signal and ignores the return value. A
				// probe that has not finished in time leaves localResult null and is skipped
				// instead of being reported as failed.
				reset.WaitOne(5000);

				// Services that time out are missing from the output, so the caller can receive
				// fewer items than there are probes.
				if (localResult != null)
					yield return localResult;
			}
		}

		/// <summary>
		/// Resolves the per-client service configuration by handing the kernel the parameter that
		/// ServiceLocator.ClientParameter holds for this client. Nothing here handles a client that
		/// has no entry.
		/// </summary>
		public string GetBaseUrl(ClientSetting client)
		{
			return IoC.Kernel.Get<ITpServiceConfiguration>(ServiceLocator.ClientParameter[client]).ServiceBaseUrl;
		}

		/// <summary>
		/// Reference shape for every probe below. The start time is taken in UTC before the call.
		/// The delegate is resolved without a client and receives the client at call time, along
		/// with true instead of its default for the last argument. The reply is processed in the
		/// BeginSanity completion callback.
		/// </summary>
		private void SanityCheck_AuthenticationService(ClientSetting client, Action<SanityCheck> sanityChecks, Action afterAction)
		{
			try
			{
				// Taken in UTC because AddSanityCheck compares it with the server time and with a
				// UTC end time.
				var localStartTime = TimeHelper.Now().ToUniversalTime();
				var service = IoC.Kernel.Get<AuthenticationServiceDelegate>();

				// The lambda receives the service proxy i. BeginSanity only starts the call, and
				// the result is read later in its callback. Null is passed as the asynchronous
				// state.
				service(
					i => i.BeginSanity(async =>
						{
							// If EndSanity never completes inside SecuredWebCall, these initial
							// values go to AddSanityCheck: a null fault, DateTime.MinValue as
							// server time and an empty error.
							TpFault fault = null;
							DateTime serverTime = DateTime.MinValue;
							var error = string.Empty;

							// EndSanity runs inside the lambda given to SecuredWebCall along with
							// the proxy, which is cast to ICommunicationObject. The returned
							// success flag and the error string are what EvaluateFault later
							// judges.
							var success = StaticServiceCallHelper.SecuredWebCall((ICommunicationObject)i, out error, () => { serverTime = i.EndSanity(out fault, async); });

							AddSanityCheck(sanityChecks, "TellaLin Authentication Service", serverTime, localStartTime, fault, success, error);
							// Runs after the result has been reported, which satisfies the order
							// that EvaluateSanity relies on.
							afterAction();
						}, null), client, true);
			}
			catch (Exception ex)
			{
				// Handles any exception thrown while resolving the delegate or starting the call.
				// No server time exists, so the current clock is passed as both start and server
				// time, and the failure is recorded with the exception's message.
				AddSanityCheck(
					sanityChecks,
					"TellaLin Authentication Service",
					TimeHelper.Now(),
					TimeHelper.Now(),
					new TpFault(ex),
					false,
					ex.Message);

				// Signals completion here as well, so that an immediate failure does not make
				// EvaluateSanity wait out its full timeout.
				afterAction();
			}
		}

		/// <summary>
		/// Same pattern as the Authentication probe, using the Licensing delegate and display name.
		/// </summary>
		private void SanityCheck_LicensingService(ClientSetting client, Action<SanityCheck> sanityChecks, Action afterAction)
		{
			try
			{
				var localStartTime = TimeHelper.Now().ToUniversalTime();
				var service = IoC.Kernel.Get<LicensingServiceDelegate>();

				service(
					i => i.BeginSanity(async =>
						{
							TpFault fault = null;
							DateTime serverTime = DateTime.MinValue;
							var error = string.Empty;
							var success = StaticServiceCallHelper.SecuredWebCall((ICommunicationObject)i, out error, () => { serverTime = i.EndSanity(out fault, async); });

							AddSanityCheck(sanityChecks, "TellaLin Licensing Service", serverTime, localStartTime, fault, success, error);
							afterAction();
						}, null), client, true);
			}
			catch (Exception ex)
			{
				AddSanityCheck(
					sanityChecks,
					"TellaLin Licensing Service",
					TimeHelper.Now(),
					TimeHelper.Now(),
					new TpFault(ex),
					false,
					ex.Message);

				afterAction();
			}
		}

		/// <summary>
		/// Same pattern, using the time-entry logging delegate, and reported as the Logging
		/// service.
		/// </summary>
		private void SanityCheck_LoggingService(ClientSetting client, Action<SanityCheck> sanityChecks, Action afterAction)
		{
			try
			{
				var localStartTime = TimeHelper.Now().ToUniversalTime();
				var service = IoC.Kernel.Get<TimeEntryLoggingServiceDelegate>();

				service(
					i => i.BeginSanity(async =>
						{
							TpFault fault = null;
							DateTime serverTime = DateTime.MinValue;
							var error = string.Empty;
							var success = StaticServiceCallHelper.SecuredWebCall((ICommunicationObject)i, out error, () => { serverTime = i.EndSanity(out fault, async); });

							AddSanityCheck(sanityChecks, "TellaLin Logging Service", serverTime, localStartTime, fault, success, error);
							afterAction();
						}, null), client, true);
			}
			catch (Exception ex)
			{
				AddSanityCheck(
					sanityChecks,
					"TellaLin Logging Service",
					TimeHelper.Now(),
					TimeHelper.Now(),
					new TpFault(ex),
					false,
					ex.Message);

				afterAction();
			}
		}

		/// <summary>
		/// Same pattern as the probes above, applied to the Project service.
		/// </summary>
		private void SanityCheck_ProjectService(ClientSetting client, Action<SanityCheck> sanityChecks, Action afterAction)
		{
			try
			{
				var localStartTime = TimeHelper.Now().ToUniversalTime();
				var service = IoC.Kernel.Get<ProjectServiceDelegate>();

				service(
					i => i.BeginSanity(async =>
						{
							TpFault fault = null;
							DateTime serverTime = DateTime.MinValue;
							var error = string.Empty;
							var success = StaticServiceCallHelper.SecuredWebCall((ICommunicationObject)i, out error, () => { serverTime = i.EndSanity(out fault, async); });

							AddSanityCheck(sanityChecks, "TellaLin Project Service", serverTime, localStartTime, fault, success, error);
							afterAction();
						}, null), client, true);
			}
			catch (Exception ex)
			{
				AddSanityCheck(
					sanityChecks,
					"TellaLin Project Service",
					TimeHelper.Now(),
					TimeHelper.Now(),
					new TpFault(ex),
					false,
					ex.Message);

				afterAction();
			}
		}

		/// <summary>
		/// Same pattern, for the Common Task service delegate.
		/// </summary>
		private void SanityCheck_CommonTaskService(ClientSetting client, Action<SanityCheck> sanityChecks, Action afterAction)
		{
			try
			{
				var localStartTime = TimeHelper.Now().ToUniversalTime();
				var service = IoC.Kernel.Get<CommonTaskServiceDelegate>();

				service(
					i => i.BeginSanity(async =>
						{
							TpFault fault = null;
							DateTime serverTime = DateTime.MinValue;
							var error = string.Empty;

							var success = StaticServiceCallHelper.SecuredWebCall((ICommunicationObject)i, out error, () => { serverTime = i.EndSanity(out fault, async); });

							AddSanityCheck(sanityChecks, "TellaLin Common Task Service", serverTime, localStartTime, fault, success, error);
							afterAction();
						}, null), client, true);
			}
			catch (Exception ex)
			{
				AddSanityCheck(
					sanityChecks,
					"TellaLin Common Task Service",
					TimeHelper.Now(),
					TimeHelper.Now(),
					new TpFault(ex),
					false,
					ex.Message);

				afterAction();
			}
		}

		/// <summary>
		/// Same pattern. The display name on the exception path differs from the one on the reply
		/// path.
		/// </summary>
		private void SanityCheck_SyncService(ClientSetting client, Action<SanityCheck> sanityChecks, Action afterAction)
		{
			try
			{
				var localStartTime = TimeHelper.Now().ToUniversalTime();
				var service = IoC.Kernel.Get<SyncServiceDelegate>();

				service(
					i => i.BeginSanity(async =>
						{
							TpFault fault = null;
							DateTime serverTime = DateTime.MinValue;
							var error = string.Empty;
							var success = StaticServiceCallHelper.SecuredWebCall((ICommunicationObject)i, out error, () => { serverTime = i.EndSanity(out fault, async); });

							AddSanityCheck(sanityChecks, "TellaLin Sync Service", serverTime, localStartTime, fault, success, error);
							afterAction();
						}, null), client, true);
			}
			catch (Exception ex)
			{
				AddSanityCheck(
					sanityChecks,
					"TellaLin SyncInfo Service",
					TimeHelper.Now(),
					TimeHelper.Now(),
					new TpFault(ex),
					false,
					ex.Message);

				afterAction();
			}
		}

		/// <summary>
		/// Same pattern, probing the TimeEntry service.
		/// </summary>
		private void SanityCheck_TimeEntryService(ClientSetting client, Action<SanityCheck> sanityChecks, Action afterAction)
		{
			try
			{
				var localStartTime = TimeHelper.Now().ToUniversalTime();
				var service = IoC.Kernel.Get<TimeEntryServiceDelegate>();

				service(
					i => i.BeginSanity(async =>
						{
							TpFault fault = null;
							DateTime serverTime = DateTime.MinValue;
							var error = string.Empty;
							var success = StaticServiceCallHelper.SecuredWebCall((ICommunicationObject)i, out error, () => { serverTime = i.EndSanity(out fault, async); });

							AddSanityCheck(sanityChecks, "TellaLin TimeEntry Service", serverTime, localStartTime, fault, success, error);
							afterAction();
						}, null), client, true);
			}
			catch (Exception ex)
			{
				AddSanityCheck(
					sanityChecks,
					"TellaLin TimeEntry Service",
					TimeHelper.Now(),
					TimeHelper.Now(),
					new TpFault(ex),
					false,
					ex.Message);

				afterAction();
			}
		}

		/// <summary>
		/// Same pattern, probing the Summary service.
		/// </summary>
		private void SanityCheck_SummaryService(ClientSetting client, Action<SanityCheck> sanityChecks, Action afterAction)
		{
			try
			{
				var localStartTime = TimeHelper.Now().ToUniversalTime();
				var service = IoC.Kernel.Get<SummaryServiceDelegate>();

				service(
					i => i.BeginSanity(async =>
						{
							TpFault fault = null;
							DateTime serverTime = DateTime.MinValue;
							var error = string.Empty;
							var success = StaticServiceCallHelper.SecuredWebCall((ICommunicationObject)i, out error, () => { serverTime = i.EndSanity(out fault, async); });

							AddSanityCheck(sanityChecks, "TellaLin Summary Service", serverTime, localStartTime, fault, success, error);
							afterAction();
						}, null), client, true);
			}
			catch (Exception ex)
			{
				AddSanityCheck(
					sanityChecks,
					"TellaLin Summary Service",
					TimeHelper.Now(),
					TimeHelper.Now(),
					new TpFault(ex),
					false,
					ex.Message);

				afterAction();
			}
		}

		/// <summary>
		/// Same pattern, probing the Customer service.
		/// </summary>
		private void SanityCheck_CustomerService(ClientSetting client, Action<SanityCheck> sanityChecks, Action afterAction)
		{
			try
			{
				var localStartTime = TimeHelper.Now().ToUniversalTime();
				var service = IoC.Kernel.Get<CustomerServiceDelegate>();

				service(
					i => i.BeginSanity(async =>
						{
							TpFault fault = null;
							DateTime serverTime = DateTime.MinValue;
							var error = string.Empty;
							var success = StaticServiceCallHelper.SecuredWebCall((ICommunicationObject)i, out error, () => { serverTime = i.EndSanity(out fault, async); });

							AddSanityCheck(sanityChecks, "TellaLin Customer Service", serverTime, localStartTime, fault, success, error);
							afterAction();
						}, null), client, true);
			}
			catch (Exception ex)
			{
				AddSanityCheck(
					sanityChecks,
					"TellaLin Customer Service",
					TimeHelper.Now(),
					TimeHelper.Now(),
					new TpFault(ex),
					false,
					ex.Message);

				afterAction();
			}
		}

		/// <summary>
		/// Same pattern, probing the WorkModel service.
		/// </summary>
		private void SanityCheck_WorkModelService(ClientSetting client, Action<SanityCheck> sanityChecks, Action afterAction)
		{
			try
			{
				var localStartTime = TimeHelper.Now().ToUniversalTime();
				var service = IoC.Kernel.Get<WorkModelServiceDelegate>();

				service(
					i => i.BeginSanity(async =>
						{
							TpFault fault = null;
							DateTime serverTime = DateTime.MinValue;
							var error = string.Empty;
							var success = StaticServiceCallHelper.SecuredWebCall((ICommunicationObject)i, out error, () => { serverTime = i.EndSanity(out fault, async); });

							AddSanityCheck(sanityChecks, "TellaLin WorkModel Service", serverTime, localStartTime, fault, success, error);
							afterAction();
						}, null), client, true);
			}
			catch (Exception ex)
			{
				AddSanityCheck(
					sanityChecks,
					"TellaLin WorkModel Service",
					TimeHelper.Now(),
					TimeHelper.Now(),
					new TpFault(ex),
					false,
					ex.Message);

				afterAction();
			}
		}

		/// <summary>
		/// Same pattern, probing the UserGroup service.
		/// </summary>
		private void SanityCheck_UserGroupService(ClientSetting client, Action<SanityCheck> sanityChecks, Action afterAction)
		{
			try
			{
				var localStartTime = TimeHelper.Now().ToUniversalTime();
				var service = IoC.Kernel.Get<UserGroupServiceDelegate>();

				service(
					i => i.BeginSanity(async =>
						{
							TpFault fault = null;
							DateTime serverTime = DateTime.MinValue;
							var error = string.Empty;
							var success = StaticServiceCallHelper.SecuredWebCall((ICommunicationObject)i, out error, () => { serverTime = i.EndSanity(out fault, async); });

							AddSanityCheck(sanityChecks, "TellaLin UserGroup Service", serverTime, localStartTime, fault, success, error);
							afterAction();
						}, null), client, true);
			}
			catch (Exception ex)
			{
				AddSanityCheck(
					sanityChecks,
					"TellaLin UserGroup Service",
					TimeHelper.Now(),
					TimeHelper.Now(),
					new TpFault(ex),
					false,
					ex.Message);

				afterAction();
			}
		}

		/// <summary>
		/// Same pattern, probing the Holiday service.
		/// </summary>
		private void SanityCheck_HolidayService(ClientSetting client, Action<SanityCheck> sanityChecks, Action afterAction)
		{
			try
			{
				var localStartTime = TimeHelper.Now().ToUniversalTime();
				var service = IoC.Kernel.Get<HolidayServiceDelegate>();

				service(
					i => i.BeginSanity(async =>
						{
							TpFault fault = null;
							DateTime serverTime = DateTime.MinValue;
							var error = string.Empty;
							var success = StaticServiceCallHelper.SecuredWebCall((ICommunicationObject)i, out error, () => { serverTime = i.EndSanity(out fault, async); });

							AddSanityCheck(sanityChecks, "TellaLin Holiday Service", serverTime, localStartTime, fault, success, error);
							afterAction();
						}, null), client, true);
			}
			catch (Exception ex)
			{
				AddSanityCheck(
					sanityChecks,
					"TellaLin Holiday Service",
					TimeHelper.Now(),
					TimeHelper.Now(),
					new TpFault(ex),
					false,
					ex.Message);

				afterAction();
			}
		}

		/// <summary>
		/// Same pattern, probing the UserProfile service.
		/// </summary>
		private void SanityCheck_UserProfileService(ClientSetting client, Action<SanityCheck> sanityChecks, Action afterAction)
		{
			try
			{
				var localStartTime = TimeHelper.Now().ToUniversalTime();
				var service = IoC.Kernel.Get<UserProfileServiceDelegate>();

				service(
					i => i.BeginSanity(async =>
						{
							TpFault fault = null;
							DateTime serverTime = DateTime.MinValue;
							var error = string.Empty;
							var success = StaticServiceCallHelper.SecuredWebCall((ICommunicationObject)i, out error, () => { serverTime = i.EndSanity(out fault, async); });

							AddSanityCheck(sanityChecks, "TellaLin UserProfile Service", serverTime, localStartTime, fault, success, error);
							afterAction();
						}, null), client, true);
			}
			catch (Exception ex)
			{
				AddSanityCheck(
					sanityChecks,
					"TellaLin UserProfile Service",
					TimeHelper.Now(),
					TimeHelper.Now(),
					new TpFault(ex),
					false,
					ex.Message);

				afterAction();
			}
		}

		/// <summary>
		/// Same pattern, probing the Mailing service.
		/// </summary>
		private void SanityCheck_MailingService(ClientSetting client, Action<SanityCheck> sanityChecks, Action afterAction)
		{
			try
			{
				var localStartTime = TimeHelper.Now().ToUniversalTime();
				var service = IoC.Kernel.Get<MailingServiceDelegate>();

				service(
					i => i.BeginSanity(async =>
						{
							TpFault fault = null;
							DateTime serverTime = DateTime.MinValue;
							var error = string.Empty;
							var success = StaticServiceCallHelper.SecuredWebCall((ICommunicationObject)i, out error, () => { serverTime = i.EndSanity(out fault, async); });

							AddSanityCheck(sanityChecks, "TellaLin Mailing Service", serverTime, localStartTime, fault, success, error);
							afterAction();
						}, null), client, true);
			}
			catch (Exception ex)
			{
				AddSanityCheck(
					sanityChecks,
					"TellaLin Mailing Service",
					TimeHelper.Now(),
					TimeHelper.Now(),
					new TpFault(ex),
					false,
					ex.Message);

				afterAction();
			}
		}

		/// <summary>
		/// Same pattern, probing the Reporting service.
		/// </summary>
		private void SanityCheck_ReportingService(ClientSetting client, Action<SanityCheck> sanityChecks, Action afterAction)
		{
			try
			{
				var localStartTime = TimeHelper.Now().ToUniversalTime();
				var service = IoC.Kernel.Get<ReportingServiceDelegate>();

				service(
					i => i.BeginSanity(async =>
						{
							TpFault fault = null;
							DateTime serverTime = DateTime.MinValue;
							var error = string.Empty;
							var success = StaticServiceCallHelper.SecuredWebCall((ICommunicationObject)i, out error, () => { serverTime = i.EndSanity(out fault, async); });

							AddSanityCheck(sanityChecks, "TellaLin Reporting Service", serverTime, localStartTime, fault, success, error);
							afterAction();
						}, null), client, true);
			}
			catch (Exception ex)
			{
				AddSanityCheck(
					sanityChecks,
					"TellaLin Reporting Service",
					TimeHelper.Now(),
					TimeHelper.Now(),
					new TpFault(ex),
					false,
					ex.Message);

				afterAction();
			}
		}

		/// <summary>
		/// Same pattern, probing the Configuration service, which is the last probe in
		/// EvaluateSanity's list.
		/// </summary>
		private void SanityCheck_ConfigurationService(ClientSetting client, Action<SanityCheck> sanityChecks, Action afterAction)
		{
			try
			{
				var localStartTime = TimeHelper.Now().ToUniversalTime();
				var service = IoC.Kernel.Get<ConfigurationServiceDelegate>();

				service(
					i => i.BeginSanity(async =>
						{
							TpFault fault = null;
							DateTime serverTime = DateTime.MinValue;
							var error = string.Empty;
							var success = StaticServiceCallHelper.SecuredWebCall((ICommunicationObject)i, out error, () => { serverTime = i.EndSanity(out fault, async); });

							AddSanityCheck(sanityChecks, "TellaLin Configuration Service", serverTime, localStartTime, fault, success, error);
							afterAction();
						}, null), client, true);
			}
			catch (Exception ex)
			{
				AddSanityCheck(
					sanityChecks,
					"TellaLin Configuration Service",
					TimeHelper.Now(),
					TimeHelper.Now(),
					new TpFault(ex),
					false,
					ex.Message);

				afterAction();
			}
		}

		/// <summary>
		/// Splits a round trip into an outbound leg (local start to server time) and a return leg
		/// (server time to local end), then passes the finished record to the callback. The split
		/// is only as accurate as the agreement between the local and server clocks.
		/// </summary>
		private void AddSanityCheck(Action<SanityCheck> sanityChecks, string serviceName, DateTime serverTime, DateTime localTime, TpFault fault, bool success, string error)
		{
			var endTime = TimeHelper.Now().ToUniversalTime();
			// Worked example: a start of 10:00:00.000, a server time of 10:00:00.120 and an end of
			// 10:00:00.200 give SendTime 120, ReceiveTime 80 and OverallTime 200 ms. A server
			// clock that runs ahead or behind shifts time between the two legs and can make either
			// one negative.
			var sendTime = serverTime - localTime;
			var receiveTime = endTime - serverTime;
			var overallTime = endTime - localTime;

			// EvaluateFault receives the error by ref and can rewrite it. Error is filled only
			// when EvaluateFault returns false, and is left empty otherwise, so an empty Error
			// marks a passing check.
			sanityChecks(
				new SanityCheck
				{
					Service = serviceName,
					SendTime = (int)sendTime.TotalMilliseconds,
					OverallTime = (int)overallTime.TotalMilliseconds,
					ReceiveTime = (int)receiveTime.TotalMilliseconds,
					Error = !StaticServiceCallHelper.EvaluateFault(fault, success, ref error) ? error : string.Empty,
				});
		}
	}
}
