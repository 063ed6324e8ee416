/*
 * Runs the time-entry synchronization step of the assistant. InitializePage takes the navigation
 * data, resets progress, error and completion flags, and sets the target identity on the shared
 * authentication. It then calls ApplyTimeEntries with the entries and their referenced projects
 * and common tasks on a thread-pool thread. The nested ProgressCallback receives progress, failure
 * and success from the duplex service. Success closes the channel and publishes
 * MarkAsSynchronized, which Handle turns into a mark-as-processed call for the access code, after
 * which NextStep closes the application.
 */
using System;
using System.Linq.Expressions;
using System.ServiceModel;
using System.Threading;

using PrilaVia.Utils.IoC;

using TellaLin.Common.Wpf.ViewModel;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Core.Wcf.Client;
using TellaLin.Core.Wcf.Client.SyncAsyncService;
using TellaLin.Metro.Wpf.EventAggregation;
using TellaLin.Metro.Wpf.Events;
using TellaLin.Synchronize.Core;
using TellaLin.Synchronize.Entities;
using TellaLin.Synchronize.NavigationEvents;
using TellaLin.Synchronize.TpCloudSyncService;
using TellaLin.Wpf.Common.UI.Configuration;
using TellaLin.Wpf.Common.UI.Core;

namespace TellaLin.Synchronize.ViewModels
{
	public class SynchronizeTimeEntryViewModel :
		TpAssistantViewModel, IHandleMessage<MarkAsSynchronized>
	{
		/// <summary>
		/// Stored when the delegate supplies the service, so ProgressCallback can close or abort
		/// that channel later.
		/// </summary>
		private ITpSyncAsyncService SyncAsyncService { get; set; }

		#region Constructors and Destructors

		public SynchronizeTimeEntryViewModel(IClientRegistry clientRegistry)
			: base(clientRegistry)
		{
		}

		public override void Initialize()
		{
			// These step flags have no stored value, so each input property is linked to them for
			// change notification.
			AddPropertyChangedNotification(() => IsLoading, () => IsNextStepEnabled);
			AddPropertyChangedNotification(() => IsLoading, () => IsPreviousStepEnabled);
			AddPropertyChangedNotification(() => IsDefective, () => IsPreviousStepEnabled);
		}

		#endregion

		/// <summary>
		/// Set from extraData and cleared after a successful mark; while null, MarkAsSynchronized
		/// messages are ignored.
		/// </summary>
		private NavigateToSynchronizeTimeEntryPage InitializationData
		{
			get;
			set;
		}

		public override void InitializePage(object extraData)
		{
			base.InitializePage(extraData);

			// Without navigation data, no state is reset and no synchronization is started.
			if (extraData == null)
			{
				return;
			}

			// The delegate is resolved on the calling thread before the work item is queued.
			SyncAsyncServiceDelegate syncServiceDelegate = IoC.Kernel.Get<SyncAsyncServiceDelegate>();

			Progress = 0;
			Error = null;
			InitializationData = (NavigateToSynchronizeTimeEntryPage)extraData;
			IsLoading = true;
			SynchronizationFinished = false;
			TpSynchronizeServiceLocator.Authentication.Identity = InitializationData.TargetIdentity;

			// Queued so the caller returns immediately; ProgressCallback carries results back.
			ThreadPool.QueueUserWorkItem(cb =>
			{
				syncServiceDelegate.Invoke(service =>
					{
						SyncAsyncService = service;
						service.ApplyTimeEntries(
							TpSynchronizeServiceLocator.Authentication
							, InitializationData.TimeEntries
							, InitializationData.ReferencedProjects
							, InitializationData.ReferencedCommonTasks);
					}
					, new ProgressCallback(this));
			});
		}

		#region Properties

		public override bool IsNextStepEnabled
		{
			get { return !IsLoading; }
		}

		public override bool IsPreviousStepEnabled
		{
			// Back stays disabled while loading unless the page has become defective.
			get { return !IsLoading || IsDefective; }
		}

		public override void NextStep()
		{
			EventAggregator.PublishMessage(new CloseApplicationCommand(false));
		}

		public int Progress
		{
			get { return GetPropertyValue(() => Progress); }
			set { SetPropertyValue(() => Progress, value); }
		}

		public void Handle(MarkAsSynchronized message)
		{
			if (InitializationData == null)
			{
				return;
			}

			TpSynchronizeServiceLocator.TpCloudSyncService(service =>
				service.BeginMarkAsProcessed(InitializationData.AccessCode,
					async => { MarkAsProcessed(service, async); }, null));
		}

		/// <summary>
		/// Ends the mark-as-processed call. A fault is translated into Error; otherwise completion
		/// is recorded and InitializationData cleared. IsLoading is reset either way.
		/// </summary>
		private void MarkAsProcessed(TpSyncServiceClient service, IAsyncResult async)
		{
			TpSyncFault fault = null;
			SecuredWebCall(service, () => fault = service.EndMarkAsProcessed(async));

			if (fault != null)
			{
				Error = fault.TranslateFaultReason();
			}
			else
			{
				Progress = 110;
				SynchronizationFinished = true;
				InitializationData = null;
			}

			IsLoading = false;
		}

		public bool SynchronizationFinished
		{
			get { return GetPropertyValue(() => SynchronizationFinished); }
			set { SetPropertyValue(() => SynchronizationFinished, value); }
		}

		#endregion

		/// <summary>
		/// With UseSynchronizationContext = false, callback methods run on WCF threads rather than
		/// being posted to the UI context.
		/// </summary>
		[CallbackBehavior(
			ConcurrencyMode = ConcurrencyMode.Reentrant
			, UseSynchronizationContext = false)]
		public class ProgressCallback : ITpSyncAsyncServiceCallback
		{
			private SynchronizeTimeEntryViewModel Parent { get; set; }

			public ProgressCallback(SynchronizeTimeEntryViewModel parentViewModel)
			{
				Parent = parentViewModel;
			}

			public void SyncFailed(TpFault fault)
			{
				Parent.Error = fault.Message;

				// Abort is used only on failure and only when the service is an
				// ICommunicationObject; success uses Close instead.
				if (Parent.SyncAsyncService is ICommunicationObject)
				{
					((ICommunicationObject)Parent.SyncAsyncService).Abort();
				}

				Parent.IsLoading = false;
			}

			public void SyncSucceeded()
			{
				if (Parent.SyncAsyncService is ICommunicationObject)
				{
					((ICommunicationObject)Parent.SyncAsyncService).Close();
				}

				// Handle on the parent reacts to this message by marking the access code
				// processed.
				Parent.EventAggregator.PublishMessage(new MarkAsSynchronized());
			}

			public void SyncProgress(int percent)
			{
				Parent.Progress = percent;
			}
		}
	}
}
