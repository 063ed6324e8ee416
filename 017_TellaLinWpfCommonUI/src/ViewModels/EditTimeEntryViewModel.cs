using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Input;
using PrilaVia.Utils;
using PrilaVia.Utils.Core.Extension;
using PrilaVia.Utils.IoC;
using PrilaVia.Utils.Logging;
using Ninject;
using TellaLin.Common.Wpf.ViewModel;
using TellaLin.Core.Services;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Core.Services.CustomerService.Dto;
using TellaLin.Core.Services.TimeEntryLoggingService.Dto;
using TellaLin.Core.Services.TimeEntryService.Dto;
using TellaLin.Core.Wcf.Client;
using TellaLin.Core.Wcf.Client.TimeEntryLoggingService;
using TellaLin.Core.Wcf.Client.TimeEntryService;
using TellaLin.Enums.Projects;
using TellaLin.Enums.TimeEntries;
using TellaLin.Metro.Wpf.Events;
using TellaLin.Metro.Wpf.EventAggregation;
using TellaLin.Module.Infrastructure.Core;
using TellaLin.Wpf.Common.UI.Configuration;
using TellaLin.Wpf.Common.UI.Entities;
using TellaLin.Wpf.Common.UI.Events;
using TellaLin.Wpf.Common.UI.Mappings;
using TellaLin.Wpf.Common.UI.NavigationEvents;
using TellaLin.Wpf.Extensions.Controls;


namespace TellaLin.Wpf.Common.UI.ViewModels
{
	/// <summary>
	/// Base ViewModel to edit all kind of TimeEntries including active entries
	/// </summary>
	public abstract class EditTimeEntryViewModel : ProjectTaskSelectionViewModel
	{
		#region Constructor

		/// <summary>
		/// Hands the base no log service and no event aggregator; only the paging flag used by
		/// customer searches is stored here.
		/// </summary>
		protected EditTimeEntryViewModel(IClientRegistry clientRegistry, bool usePaging) : base(clientRegistry, null, null)
		{
			UsePaging = usePaging;
		}

		/// <summary>
		/// Same as the other constructor, but passes the log service and event aggregator to the
		/// base.
		/// </summary>
		protected internal EditTimeEntryViewModel(IClientRegistry clientRegistry, ITechLogService techLogService, IEventAggregator eventAggregator, bool usePaging)
			: base(clientRegistry, techLogService, eventAggregator)
		{
			UsePaging = usePaging;
		}

		#endregion

		#region Initialization

		public override void Initialize()
		{
			base.Initialize();

			// Initialize Commands
			SaveCommand = RegisterCommand(ExecuteSaveCommand, CanExecuteSaveCommand, true);
			// SaveCommand's can-execute result is IsValid (see CanExecuteSaveCommand), so it is
			// re-queried whenever IsValid changes.
			AddPropertyChangedNotification(() => IsValid, SaveCommand);

			AddNewCustomerCommand = RegisterCommand(ExecuteAddNewCustomerCommand, CanExecuteAddNewCustomerCommand, true);
			EditCustomerCommand = RegisterCommand(ExecuteEditCustomerCommand, CanExecuteEditCustomerCommand, true);
			SelectCustomerCommand = RegisterCommand(ExecuteSelectCustomerCommand, CanExecuteSelectCustomerCommand, true);
			RemoveCustomerCommand = RegisterCommand(ExecuteRemoveCustomerCommand, CanExecuteRemoveCustomerCommand, true);

			AddNewProjectCommand = RegisterCommand(ExecuteAddNewProjectCommand, CanExecuteAddNewProjectCommand, true);
			EditProjectCommand = RegisterCommand(ExecuteEditProjectCommand, CanExecuteEditProjectCommand, true);
			SelectProjectCommand = RegisterCommand(ExecuteSelectProjectCommand, CanExecuteSelectProjectCommand, true);

			// Notify permission changes
			AddPropertyChangedNotification(() => Authentication,
				() => CanManageTimeEntries,
				() => CanAccessCustomers,
				() => CanManageCustomers,
				() => CanManageLogging);
			// Editing a customer needs a current customer (see CanExecuteEditCustomerCommand), so
			// changes to CurrentCustomer re-query EditCustomerCommand.
			AddPropertyChangedNotification(() => CurrentCustomer,
				EditCustomerCommand);

			// Initialize Lists
			Projects = new ObservableCollection<ProjectItem>();
			Tasks = new ObservableCollection<TaskItem>();
			Customers = new ObservableCollection<CustomerItem>();
		}

		/// <summary>
		/// The type of extraData picks one of three flows: edit an existing entry, create a new one
		/// for a date, or edit an active entry. Any other object leaves the data and EditMode as
		/// they are. Each flow first sets Authentication, because the customer search and the
		/// service calls send it.
		/// </summary>
		public override void InitializePage(object extraData)
		{
			try
			{
				// IsLoading covers only this synchronous part, and the finally lowers it even if a
				// step throws. The customer search started below raises and lowers IsLoading
				// itself when its reply arrives.
				IsLoading = true;
				base.InitializePage(extraData);

				// Prepare Window Data
				var editData = (extraData as NavigateToEditTimeEntry);

				// Update Times
				if (editData != null)
				{
					Authentication = editData.Authentication;
					// The entry is assigned in the search callback, after Customers is loaded, so
					// the TimeEntry setter matches CustomerId against the fresh list. The callback
					// runs only when the search succeeds, so a failed search leaves TimeEntry
					// unset.
					UpdateCustomerList(string.Empty, delegate
					{
						TimeEntry = editData.TimeEntry;
						RefreshContent();
					});
				}

				// Prepare creation of a new TimeEntry
				NavigateToCreateTimeEntry createData = (extraData as NavigateToCreateTimeEntry);
				if (createData != null)
				{
					Authentication = createData.Authentication;
					// Asks the service for a new entry on the requested date. A DateTime.MinValue
					// date becomes today in CreateNewTimeEntry.
					UpdateCustomerList(string.Empty, delegate { CreateNewTimeEntry(null, createData.Date); });
				}

				// Prepare edit active TimeEntry
				var editActiveEntry = (extraData as NavigateToEditActiveTimeEntry);
				if (editActiveEntry != null)
				{
					Authentication = editActiveEntry.Authentication;
					UpdateCustomerList(string.Empty, delegate
					{
						ActiveTimeEntry = editActiveEntry.TimeEntry;
						// An active entry has no logoff yet, so it is preset to now after
						// ActiveTimeEntry has set LogonTime. The LogoffTime setter merges it with
						// LogonTime and moves it a day forward if it would fall before logon.
						LogoffTime = TimeHelper.Now.Invoke();
						RefreshContent();
					});
				}

				// Prepare common settings
				if (extraData is NavigateToEditTimeEntry)
				{
					// ExecuteSaveCommand reads EditMode to choose SaveTimeEntry or
					// SaveActiveTimeEntry. Creating and editing both use Default, because both
					// save through TimeEntry.
					EditMode = EditModes.Default;
				}

				if (extraData is NavigateToEditActiveTimeEntry)
				{
					EditMode = EditModes.ActiveEntry;
				}

				if (extraData is NavigateToCreateTimeEntry)
				{
					EditMode = EditModes.Default;
				}
			}
			finally
			{
				IsLoading = false;
			}
		}

		#endregion

		#region Properties

		/// <summary>
		/// Setting a project also sets the customer from the project's backing customer, or clears
		/// it when the project has none. This goes through the CurrentCustomer setter, which may
		/// add that customer to Customers.
		/// </summary>
		public override ProjectItem CurrentProject
		{
			get
			{
				return base.CurrentProject;
			}
			set
			{
				base.CurrentProject = value;

				if (CurrentProject != null && CurrentProject.ProjectBacking != null && CurrentProject.ProjectBacking.Customer != null)
				{
					CurrentCustomer = CustomerDtoMapping.ToCustomerItem(CurrentProject.ProjectBacking.Customer);
				}
				else
				{
					CurrentCustomer = null;
				}
			}
		}

		/// <summary>
		/// The Title of the window
		/// </summary>
		public string WindowTitle
		{
			get { return GetPropertyValue(() => WindowTitle); }
			set
			{
				SetPropertyValue(() => WindowTitle, value);
			}
		}

		/// <summary>
		/// Each permission check looks for an exact string in Authentication.Permissions and yields
		/// false when Authentication is null.
		/// </summary>
		public bool CanManageTimeEntries
		{
			get { return (Authentication != null) && Authentication.Permissions.Contains("timeEntries@manage"); }
		}

		public bool CanManageLogging
		{
			get { return (Authentication != null) && Authentication.Permissions.Contains("logging@manage"); }
		}

		/// <summary>
		/// The times get send to the service
		/// </summary>
		public virtual TimeEntryDto TimeEntry
		{
			get { return GetPropertyValue(() => TimeEntry); }
			set
			{
				// Assigning the entry that is already set does nothing; only a changed value is
				// copied into the edit properties.
				if (!SetPropertyValue(() => TimeEntry, value)) return;

				if (value != null)
				{
					try
					{
						// While IsLoading is raised, ExecuteSaveCommand and
						// ExecuteCancelDialogCommand ignore clicks during the copy. The finally
						// lowers it again even if a step throws.
						IsLoading = true;

						// Initialize Project
						InitializeProject(value.ProjectId, value.ProjectName);

						// Initialize Customer
						if (value.CustomerId != Guid.Empty)
						{
							InitializeCustomer(value.CustomerId, value.CustomerRefNr, value.CustomerName);
						}
						else
						{
							CurrentCustomer = null;
						}

						// Initialize Task
						if (value.TaskId != Guid.Empty)
						{
							InitializeTask(value.TaskId, value.TaskName);
						}
						else
						{
							CurrentTask = null;
						}

						// Logon and logoff are written straight to the store, skipping their
						// setters, so the entry's values are kept exactly. Through the setters, a
						// logon at or after the old logoff would move logoff to logon plus one
						// minute, and logoff would be merged with logon again.
						SetPropertyValue(() => LogonTime, value.LogonTime);
						SetPropertyValue(() => LogoffTime, value.LogoffTime);
						// The DTO's break value is converted with ToTimeSpan here and back with
						// TotalHoursRounded in UpdateTimeEntry.
						BreakTime = value.BreakTime.ToTimeSpan();
						IsImportant = value.IsImportant;
						IsOnSite = value.IsOnSite;
						TimeEntryId = value.Id;
						Description = value.Description;
					}
					finally
					{
						IsLoading = false;
					}
				}
				else
				{
					// Clearing the entry resets only the description; project, customer, task and
					// times keep their current values.
					Description = string.Empty;
				}
			}
		}

		private void InitializeProject(Guid projectId, string projectName)
		{
			ProjectItem project = Projects.FirstOrDefault(p => p.Id == projectId);
			if (project == null)
			{
				project = new ProjectItem(ClientRegistry)
				{
					Id = projectId,
					Name = projectName,
					// IF we should EVER create supplementary projects for searched projects that were not found at load time, 
					// this fix must be corrected. We can't clear the supplementary flag here...
					IsSupplementary = true
				};

				AutoResetEvent waitEvent = new AutoResetEvent(false);
				Dispatch(delegate
				{
					//Remove fake project
					var fakeProject = Projects.FirstOrDefault(p => p.Name == ProjectDefaults.DEFAULT_PROJECT);
					if (fakeProject != null)
					{
						Projects.Remove(fakeProject);
					}

					Projects = Projects.Except(Projects.Where(p => p.IsSupplementary)).ToObservableCollection();
					Projects.Add(project);
					CurrentProject = project;
					waitEvent.Set();
				});
				waitEvent.WaitOne();
			}
			else
			{
				CurrentProject = project;
			}
		}

		private void InitializeTask(Guid taskId, string taskName)
		{
			TaskItem task = Tasks.FirstOrDefault(t => t.Id == taskId);
			if (task == null)
			{
				task = new TaskItem(ClientRegistry)
				{
					Id = taskId,
					Description = taskName
				};

				AutoResetEvent waitEvent = new AutoResetEvent(false);
				Dispatch(delegate
				{
					Tasks.Add(task);
					CurrentTask = task;
					waitEvent.Set();
				});
				waitEvent.WaitOne();
			}
			else
			{
				CurrentTask = task;
			}
		}

		/// <summary>
		/// A customer missing from Customers is built from the entry's id, reference number and
		/// name; the CurrentCustomer setter then adds it to the list.
		/// </summary>
		private void InitializeCustomer(Guid customerId, string customerRefNr, string customerName)
		{
			CustomerItem customer = Customers.FirstOrDefault(c => c.Id == customerId) ?? new CustomerItem(ClientRegistry) { Id = customerId, CustomerRefNr = customerRefNr, CustomerName = customerName };
			CurrentCustomer = customer;
		}

		/// <summary>
		/// Description
		/// </summary>
		public string Description
		{
			get { return GetPropertyValue(() => Description); }
			set
			{
				// Only an actual change refreshes the content.
				if (SetPropertyValue(() => Description, value))
				{
					RefreshContent();
				}
			}
		}

		/// <summary>
		/// Indiates if this TimeEntry is Important
		/// </summary>
		public bool IsImportant
		{
			get { return GetPropertyValue(() => IsImportant); }
			set
			{
				SetPropertyValue(() => IsImportant, value);
			}
		}

		public bool IsOnSite
		{
			get { return GetPropertyValue(() => IsOnSite); }
			set
			{
				SetPropertyValue(() => IsOnSite, value);
			}
		}

		/// <summary>
		/// The BreakTime of this Entry
		/// </summary>
		public TimeSpan BreakTime
		{
			get { return GetPropertyValue(() => BreakTime); }
			set
			{
				SetPropertyValue(() => BreakTime, value);
			}
		}

		/// <summary>
		/// The logon Time
		/// </summary>
		public virtual DateTime LogonTime
		{
			get { return GetPropertyValue(() => LogonTime); }
			set
			{
				// When the new logon is at or after logoff, logoff is pushed to logon plus one
				// minute, and that setter refreshes; otherwise the content is refreshed here.
				// Example: setting logon to 17:30 with logoff at 17:00 gives logoff 17:31.
				if (SetPropertyValue(() => LogonTime, value))
				{
					if (LogonTime >= LogoffTime)
					{
						LogoffTime = LogonTime.AddMinutes(1);
					}
					else
					{
						RefreshContent();
					}
				}
			}
		}

		/// <summary>
		/// The logoff Time
		/// </summary>
		public virtual DateTime LogoffTime
		{
			get { return GetPropertyValue(() => LogoffTime); }
			set
			{
				// After merging the value with LogonTime, a result earlier than LogonTime is moved
				// one day forward, treating the span as crossing midnight. Example: logon at 22:00
				// with a merged logoff of 02:00 on the same day becomes 02:00 on the next day.
				DateTime logoffCorrected = TimeHelper.MergeDateTime(LogonTime, value);

				if (logoffCorrected < LogonTime)
					logoffCorrected = logoffCorrected.AddDays(1);

				if (SetPropertyValue(() => LogoffTime, logoffCorrected))
				{
					RefreshContent();
				}
			}
		}

		/// <summary>
		/// The Flag to indicate if Paging is used for Customer filtering
		/// </summary>
		public bool UsePaging
		{
			// Read by UpdateCustomerList to fill the search's UsePaging flag.
			get { return GetPropertyValue(() => UsePaging); }
			set
			{
				SetPropertyValue(() => UsePaging, value);
			}
		}

		public ICommand SaveCommand
		{
			get { return GetPropertyValue(() => SaveCommand); }
			set
			{
				SetPropertyValue(() => SaveCommand, value);
			}
		}

		public void CanExecuteSaveCommand(object sender, CanExecuteRoutedEventArgs eventArgs)
		{
			eventArgs.CanExecute = IsValid;
		}

		/// <summary>
		/// Builds the success action and then runs the save that matches EditMode. Series and
		/// Copies reach the default branch and throw ArgumentOutOfRangeException, so a subclass
		/// using them has to override this method.
		/// </summary>
		public virtual void ExecuteSaveCommand(object sender, ExecutedRoutedEventArgs eventArgs)
		{
			// Suppress if being loaded
			if (IsLoading) return;

			// Runs only after the service accepts the save. It navigates back, tells listeners to
			// reload entries, publishes a client context update when the user may manage time
			// entries, and finally sets DialogResult.
			Action okAction = delegate
			{
				// Navigate back
				EventAggregator.PublishMessage(new GoBackNavigationRequest());

				// Notify all listeners of the editing
				EventAggregator.PublishMessage(new UpdateEntriesEvent());

				// Notify all listeners of new Customers and or projects
				if (CanManageTimeEntries)
				{
					EventAggregator.PublishMessage(new UpdateClientContextEvent());
				}

				// Set status
				DialogResult = true;
			};

			switch(EditMode)
			{
				case EditModes.Default:
					SaveTimeEntry(SaveCommand, okAction);
					break;
				case EditModes.ActiveEntry:
					SaveActiveTimeEntry(SaveCommand, okAction);
					break;
				default:
					throw new ArgumentOutOfRangeException();
			}
		}



		/// <summary>
		/// Requests a new entry for the date, sending the current Authentication. On success the
		/// result is assigned to TimeEntry, which copies its fields. IsLoading is lowered and the
		/// content refreshed whether the call succeeded or not. callingCommand is only passed to
		/// EvaluateFault; InitializePage passes null.
		/// </summary>
		protected virtual void CreateNewTimeEntry(ICommand callingCommand, DateTime dateToCreate)
		{
			TimeEntryServiceDelegate timeEntryService = IoC.Kernel.Get<TimeEntryServiceDelegate>();
			IsLoading = true;

			if (dateToCreate == DateTime.MinValue)
				dateToCreate = TimeHelper.Today;

			timeEntryService.Invoke((ITimeEntryService service) => service.BeginCreateNewTimeEntry(Authentication, dateToCreate, delegate(IAsyncResult async)
			{
				TpFault fault = null;
				TimeEntryDto createdTimeEntry = null;
				bool success = SecuredWebCall(service, delegate
				{
					createdTimeEntry = service.EndCreateNewTimeEntry(out fault, async);
				});

				if (EvaluateFault(success, fault, callingCommand, Authentication))
				{
					TimeEntry = createdTimeEntry;
				}

				IsLoading = false;
				RefreshContent();
			}, null), ClientSetting.Default, false);
		}

		/// <summary>
		/// Reloads the entry with TimeEntryId. If the service returns no entry, a new one is
		/// created for LogonDate instead, through CreateNewTimeEntry and its own asynchronous call.
		/// </summary>
		protected virtual void ReloadTimeEntry(ICommand callingCommand)
		{
			//Load TimeEntry
			TimeEntryServiceDelegate timeEntryService = IoC.Kernel.Get<TimeEntryServiceDelegate>();
			IsLoading = true;

			timeEntryService.Invoke((ITimeEntryService service) => service.BeginLoadTimeEntries(Authentication, new List<Guid>{TimeEntryId}, delegate(IAsyncResult async)
			{
				TpFault fault = null;
				List<TimeEntryDto> loadedTimeEntries = null;
				bool success = SecuredWebCall(service, delegate
				{
					loadedTimeEntries = service.EndLoadTimeEntries(out fault, async);
				});

				if (EvaluateFault(success, fault, callingCommand, Authentication))
				{
					if ((loadedTimeEntries != null) && (loadedTimeEntries.Any()))
					{
						TimeEntry = loadedTimeEntries.First();
					}
					else
					{
						CreateNewTimeEntry(callingCommand, LogonDate);
					}
				}

				IsLoading = false;
			}, null), ClientSetting.Default, false);
		}

		protected virtual void SaveTimeEntry(ICommand callingCommand, Action onOkAction)
		{
			// The edits are written into TimeEntry before either branch reads it.
			UpdateTimeEntry();

			// With timeEntries@manage the whole DTO is saved; otherwise a restricted DTO mapped
			// from TimeEntry is sent through the restricted call. In both branches okAction runs
			// only when EvaluateFault accepts the result, and IsLoading is lowered either way.
			if (CanManageTimeEntries)
			{
				TimeEntryServiceDelegate timeEntryService = IoC.Kernel.Get<TimeEntryServiceDelegate>();
				IsLoading = true;

				timeEntryService.Invoke((ITimeEntryService service) => service.BeginValidateAndSaveTimeEntry(Authentication, TimeEntry, delegate(IAsyncResult async)
				{
					TpFault fault = null;
					bool success = SecuredWebCall(service, delegate
					{
						service.EndValidateAndSaveTimeEntry(out fault, async);
					});

					if (EvaluateFault(success, fault, callingCommand, Authentication))
					{
						onOkAction();
					}

					IsLoading = false;
				}, null), ClientSetting.Default, false);
			}
			else
			{
				//Web Service TimeEntry
				TimeEntryRestrictedSaveDto restrictedTimeEntry = TimeEntryDtoMapping.ToRestrictedTimeEntryDto(TimeEntry);

				//Save TimeEntry
				TimeEntryServiceDelegate timeEntryService = IoC.Kernel.Get<TimeEntryServiceDelegate>();
				IsLoading = true;

				timeEntryService.Invoke((ITimeEntryService service) => service.BeginValidateAndSaveRestrictedTimeEntry(Authentication, restrictedTimeEntry, delegate(IAsyncResult async)
				{
					TpFault fault = null;
					bool success = SecuredWebCall(service, delegate
					{
						service.EndValidateAndSaveRestrictedTimeEntry(out fault, async);
					});

					if (EvaluateFault(success, fault, callingCommand, Authentication))
					{
						onOkAction();
					}

					IsLoading = false;
				}, null), ClientSetting.Default, false);
			}

		}

		/// <summary>
		/// Ignored while loading. After the base cancel, listeners are told to reload entries when
		/// IsDefective is set.
		/// </summary>
		public override void ExecuteCancelDialogCommand(object sender, ExecutedRoutedEventArgs eventArgs)
		{
			// Supress if being loaded
			if (IsLoading) return;

			base.ExecuteCancelDialogCommand(sender, eventArgs);
			if (IsDefective)
			{
				EventAggregator.PublishMessage(new UpdateEntriesEvent());
			}
		}

		/// <summary>
		/// Publishes ForceBindingUpdateEvent before reading the properties, so any listener that
		/// flushes bindings does so first. The method then copies every edit property into
		/// TimeEntry, which must not be null here.
		/// </summary>
		protected internal virtual void UpdateTimeEntry()
		{
			//Ensure updated
			EventAggregator.PublishMessage(new ForceBindingUpdateEvent());

			//Update Backing Dto
			TimeEntry.TaskId = CurrentTask != null ? CurrentTask.Id : Guid.Empty;
			TimeEntry.ProjectId = CurrentProject != null ? CurrentProject.Id : Guid.Empty;
			TimeEntry.CustomerId = CurrentCustomer != null ? CurrentCustomer.Id : Guid.Empty;
			TimeEntry.IsImportant = IsImportant;
			TimeEntry.IsOnSite = IsOnSite;
			TimeEntry.LogonTime = LogonTime;
			// The logoff date comes from LogonTime's date, moved to the next day when logoff's
			// clock time is earlier than logon's. Example: logon at 22:00 on day 5 with logoff at
			// 01:30 gives 01:30 on day 6; logoff at 23:00 stays on day 5.
			TimeEntry.LogoffTime = TimeHelper.MergeDateTime(LogoffTime.TimeOfDay < LogonTime.TimeOfDay ? LogonTime.Date.AddDays(1) : LogonTime.Date, LogoffTime);
			TimeEntry.BreakTime = BreakTime.TotalHoursRounded();
			TimeEntry.Description = Description;
			// A missing task saves Usage as TimeEntryType.None.
			TimeEntry.Usage = CurrentTask != null ? CurrentTask.Usage : TimeEntryType.None;
		}

		/// <summary>
		/// The list of available Customers
		/// </summary>
		public ObservableCollection<CustomerItem> Customers
		{
			get { return GetPropertyValue(() => Customers); }
			set
			{
				SetPropertyValue(() => Customers, value);
			}
		}

		/// <summary>
		/// The selected Customer
		/// </summary>
		public CustomerItem CurrentCustomer
		{
			get { return GetPropertyValue(() => CurrentCustomer); }
			set
			{
				// An empty list is created when Customers is null, so the Contains and
				// FirstOrDefault lookups below cannot fail.
				if (Customers == null)
				{
					Customers = new ObservableCollection<CustomerItem>();
				}

				// Keeps CurrentCustomer pointing at an object inside Customers. An object already
				// in the list is used as is, and null clears the selection. Otherwise a listed
				// item with the same Id stands in for the given object. Failing that, the given
				// object is added on the dispatcher while this thread waits.
				if (value == null || Customers.Contains(value))
				{
					if (SetPropertyValue(() => CurrentCustomer, value))
						RefreshContent();
				}
				else
				{
					CustomerItem equalCustomer = Customers.FirstOrDefault(c => c.Id == value.Id);
					if (equalCustomer != null)
					{
						if (SetPropertyValue(() => CurrentCustomer, equalCustomer))
							RefreshContent();
					}
					else
					{
						AutoResetEvent waitEvent = new AutoResetEvent(false);
						Dispatch(delegate
						{
							Customers.Add(value);

							if (SetPropertyValue(() => CurrentCustomer, value))
								RefreshContent();
							
							waitEvent.Set();
						});
						waitEvent.WaitOne();
					}
				}

			}
		}

		/// <summary>
		/// Method used by the AutocompleteTextbox to filter the customers
		/// </summary>
		public AutoCompleteTextBox.AutoCompleteFilterDelegate FilterCustomer
		{
			// Hands UpdateCustomerList to the autocomplete box, so each search text triggers a
			// service search that replaces Customers.
			get { return UpdateCustomerList; }
		}

		/// <summary>
		/// Searches active customers by name; page setup uses an empty string to get the default
		/// list. Paging follows UsePaging with MAX_PAGE_SIZE. On success Customers is replaced with
		/// mapped items and resultAction runs afterwards; on failure resultAction is not called.
		/// IsLoading is lowered in both cases.
		/// </summary>
		public void UpdateCustomerList(string searchValue, Action resultAction)
		{
			// Create Search Context
			CustomerSearchDto searchDto = new CustomerSearchDto
			{
				CustomerName = searchValue,
				UsePaging = UsePaging,
				PageSize = MAX_PAGE_SIZE
			};

			// Find Customers
			IsLoading = true;
			IoC.Kernel.Get<CustomerServiceDelegate>().Invoke(delegate(TellaLin.Core.Wcf.Client.CustomerService.ICustomerService s)
			{
				s.BeginSearchActiveCustomers(Authentication, searchDto, delegate(IAsyncResult async)
				{
					List<CustomerDto> foundCustomers = new List<CustomerDto>();
					TpFault fault = null;
					bool result = SecuredWebCall(s, delegate { foundCustomers = s.EndSearchActiveCustomers(out fault, async); });

					if (EvaluateFault(result, fault, null, Authentication))
					{
						// Replacing Customers does not re-check CurrentCustomer; the item is
						// matched against the new list only when CurrentCustomer is next assigned.
						Customers = foundCustomers.Select(c => CustomerDtoMapping.ToCustomerItem(c)).ToObservableCollection();
						resultAction();
					}

					IsLoading = false;
				}, null);
			}, ClientSetting.Default, false);
		}

		#region AddEditCustomerCommand

		public ICommand AddNewCustomerCommand
		{
			get { return GetPropertyValue(() => AddNewCustomerCommand); }
			set
			{
				SetPropertyValue(() => AddNewCustomerCommand, value);
			}
		}

		public void CanExecuteAddNewCustomerCommand(object sender, CanExecuteRoutedEventArgs eventArgs)
		{
			eventArgs.CanExecute = CanManageCustomers; //Situation to disable command
		}

		/// <summary>
		/// DialogResult and Customer are read right after PublishMessage returns, so the handler
		/// has to fill them before returning. A confirmed customer goes through the CurrentCustomer
		/// setter and is added to Customers if new.
		/// </summary>
		public void ExecuteAddNewCustomerCommand(object sender, ExecutedRoutedEventArgs eventArgs)
		{
			NavigateToAddCustomer windowRequest = new NavigateToAddCustomer();
			EventAggregator.PublishMessage(windowRequest);

			if (windowRequest.DialogResult)
			{
				CurrentCustomer = CustomerDtoMapping.ToCustomerItem(windowRequest.Customer);
			}
		}

		public ICommand EditCustomerCommand
		{
			get { return GetPropertyValue(() => EditCustomerCommand); }
			set
			{
				SetPropertyValue(() => EditCustomerCommand, value);
			}
		}

		public void CanExecuteEditCustomerCommand(object sender, CanExecuteRoutedEventArgs eventArgs)
		{
			eventArgs.CanExecute = (CanManageCustomers) && (CurrentCustomer != null);
		}

		public void ExecuteEditCustomerCommand(object sender, ExecutedRoutedEventArgs eventArgs)
		{
			// Reached only with a current customer, since CanExecuteEditCustomerCommand requires
			// one.
			NavigateToEditCustomer windowRequest = new NavigateToEditCustomer(CurrentCustomer.Id);
			EventAggregator.PublishMessage(windowRequest);

			if (windowRequest.DialogResult)
			{
				CurrentCustomer = CustomerDtoMapping.ToCustomerItem(windowRequest.Result);
			}
		}

		public ICommand SelectCustomerCommand
		{
			get { return GetPropertyValue(() => SelectCustomerCommand); }
			set
			{
				SetPropertyValue(() => SelectCustomerCommand, value);
			}
		}

		public void CanExecuteSelectCustomerCommand(object sender, CanExecuteRoutedEventArgs eventArgs)
		{
			eventArgs.CanExecute = CanAccessCustomers; //Situation to disable command
		}

		public void ExecuteSelectCustomerCommand(object sender, ExecutedRoutedEventArgs eventArgs)
		{
			// Sends the current customer's id, or Guid.Empty when none is selected.
			NavigateToSelectCustomer windowRequest = new NavigateToSelectCustomer(CurrentCustomer != null ? CurrentCustomer.Id : Guid.Empty);
			EventAggregator.PublishMessage(windowRequest);

			if (windowRequest.DialogResult)
			{
				CurrentCustomer = CustomerDtoMapping.ToCustomerItem(windowRequest.Result);
			}
		}

		public bool CanManageCustomers
		{
			get { return (Authentication != null) && Authentication.Permissions.Contains("customers@manage"); }
		}

		public bool CanAccessCustomers
		{
			get { return (Authentication != null) && Authentication.Permissions.Contains("customers@access"); }
		}

		#endregion

		#region AddEditProjectCommand

		public ICommand AddNewProjectCommand
		{
			get { return GetPropertyValue(() => AddNewProjectCommand); }
			set
			{
				SetPropertyValue(() => AddNewProjectCommand, value);
			}
		}

		public void CanExecuteAddNewProjectCommand(object sender, CanExecuteRoutedEventArgs eventArgs)
		{
			// Reads Authentication.Permissions directly, with no null check on Authentication.
			eventArgs.CanExecute = Authentication.Permissions.Contains("projects@manage"); //Situation to disable command
		}

		public void ExecuteAddNewProjectCommand(object sender, ExecutedRoutedEventArgs eventArgs)
		{
			NavigateToCreateProject windowRequest = new NavigateToCreateProject(Authentication);
			EventAggregator.PublishMessage(windowRequest);

			if (windowRequest.DialogResult)
			{
				// Going through CurrentProject also sets CurrentCustomer from the project's
				// customer.
				CurrentProject = ProjectDtoMapping.ToProjectItem(windowRequest.Result);
			}
		}

		public ICommand EditProjectCommand
		{
			get { return GetPropertyValue(() => EditProjectCommand); }
			set
			{
				SetPropertyValue(() => EditProjectCommand, value);
			}
		}

		public void CanExecuteEditProjectCommand(object sender, CanExecuteRoutedEventArgs eventArgs)
		{
			eventArgs.CanExecute = Authentication.Permissions.Contains("projects@manage") && (CurrentProject != null); //Situation to disable command
		}

		public void ExecuteEditProjectCommand(object sender, ExecutedRoutedEventArgs eventArgs)
		{
			NavigateToEditProject windowRequest = new NavigateToEditProject(Authentication, CurrentProject.Id);
			EventAggregator.PublishMessage(windowRequest);

			if (windowRequest.DialogResult)
			{
				CurrentProject = ProjectDtoMapping.ToProjectItem(windowRequest.Result);
			}
		}

		public ICommand SelectProjectCommand
		{
			get { return GetPropertyValue(() => SelectProjectCommand); }
			set
			{
				SetPropertyValue(() => SelectProjectCommand, value);
			}
		}

		public void CanExecuteSelectProjectCommand(object sender, CanExecuteRoutedEventArgs eventArgs)
		{
			// Project selection is always enabled.
			eventArgs.CanExecute = true; //Situation to disable command
		}

		public void ExecuteSelectProjectCommand(object sender, ExecutedRoutedEventArgs eventArgs)
		{
			// Sends the current project's id, or Guid.Empty when none is selected.
			NavigateToSelectProject windowRequest = new NavigateToSelectProject(CurrentProject != null ? CurrentProject.Id : Guid.Empty);
			EventAggregator.PublishMessage(windowRequest);

			if (windowRequest.DialogResult)
			{
				CurrentProject = ProjectDtoMapping.ToProjectItem(windowRequest.Result);
			}
		}

		#endregion

		/// <summary>
		/// The Id of the current TimeEntry which is not yet overriden by editing
		/// </summary>
		public Guid TimeEntryId
		{
			get { return GetPropertyValue(() => TimeEntryId); }
			set
			{
				SetPropertyValue(() => TimeEntryId, value);
			}
		}

		/// <summary>
		/// The edit mode of this dialog required to avoid double saving of times
		/// </summary>
		public EditModes EditMode
		{
			get { return GetPropertyValue(() => EditMode); }
			set
			{
				SetPropertyValue(() => EditMode, value);
			}
		}

		/// <summary>
		/// An active punch getting logoff by this dialog
		/// </summary>
		public ActiveTimeEntryDto ActiveTimeEntry
		{
			get { return GetPropertyValue(() => ActiveTimeEntry); }
			set
			{
				// A repeated assignment of the same object is ignored, as in the TimeEntry setter.
				if (!SetPropertyValue(() => ActiveTimeEntry, value)) return;

				if (value != null)
				{
					try
					{
						IsLoading = true;

						// Initialize Project
						InitializeProject(value.ProjectId, value.ProjectName);

						// Initialize Customer
						if (value.CustomerId != Guid.Empty)
						{
							InitializeCustomer(value.CustomerId, value.CustomerRefNr, value.CustomerName);
						}
						else
						{
							CurrentCustomer = null;
						}

						// Initialize Task
						if (value.TaskId != Guid.Empty)
						{
							InitializeTask(value.TaskId, value.TaskName);
						}
						else
						{
							CurrentTask = null;
						}

						// The LogonDate setter clears TimeEntry and ActiveTimeEntry only when
						// IsLoading is false, so the raised flag above keeps this entry from being
						// wiped. Its finally lowers IsLoading again, which affects the statements
						// that follow.
						LogonDate = value.LogonTime.Date;
						// Goes through the setter, so a logoff not later than this logon is moved
						// to logon plus one minute. No logoff is read from the active entry.
						LogonTime = value.LogonTime;
						BreakTime = value.BreakTime.ToTimeSpan();
						IsImportant = value.IsImportant;
						IsOnSite = value.IsOnSite;
						TimeEntryId = value.Id;
						Description = value.Description;
					}
					finally
					{
						IsLoading = false;
					}
				}
				else
				{
					// Clearing the active entry resets its id and the description; other fields
					// stay as they are.
					TimeEntryId = Guid.Empty;
					Description = String.Empty;
				}
			}
		}

		/// <summary>
		/// The Logon Date
		/// </summary>
		public virtual DateTime LogonDate
		{
			get { return GetPropertyValue(() => LogonDate); }
			set
			{
				// A changed date outside loading, in Default or ActiveEntry mode, discards both
				// loaded DTOs. LogonTime is then moved onto the new date, and LogoffDate is
				// shifted by the same amount. Example: moving logon from day 3 to day 5 gives a
				// delta of 2 days, so a logoff on day 4 becomes day 6.
				DateTime oldLogonDate = LogonDate;

				if (SetPropertyValue(() => LogonDate, value))
				{
					if (!IsLoading && (EditMode == EditModes.Default || EditMode == EditModes.ActiveEntry))
					{
						TimeEntry = null;
						ActiveTimeEntry = null;
					}

					try
					{
						// The finally sets IsLoading to false even if it was already true when
						// this setter was entered.
						IsLoading = true;
						LogonTime = TimeHelper.MergeDateTime(LogonDate, LogonTime);
					}
					finally
					{
						IsLoading = false;
					}
					TimeSpan delta = value - oldLogonDate;
					LogoffDate = LogoffDate + delta;
				}
			}
		}

		/// <summary>
		/// The LogoffDate
		/// </summary>
		public virtual DateTime LogoffDate
		{
			get { return GetPropertyValue(() => LogoffDate); }
			set
			{
				// Keeps the logoff date from 0 to 50 days after the logon date by moving
				// LogonDate. A logoff more than 50 days later sets logon to logoff minus 50 days,
				// and a logoff before logon sets logon to the logoff date. Example: logon on day 0
				// and logoff set to day 60 gives logon on day 10.
				DateTime? logonDate = null;

				DateTime newLogoffDate = value;

				//If new LogoffDate after the LogonDate
				if (newLogoffDate > LogonDate)
				{

					//if more than 50 days duration reached
					if ((newLogoffDate - LogonDate).TotalDays > 50)
					{
						//... change logon date
						logonDate = newLogoffDate.AddDays(-50);
					}
				}

				if (newLogoffDate < LogonDate)
				{
					//... change logon date
					logonDate = newLogoffDate;
				}

				// The logon change is applied only when the logoff date changed. It is written
				// straight to the store, so the LogonDate setter's clearing of entries and its
				// re-merging of LogonTime are skipped.
				if (SetPropertyValue(() => LogoffDate, value))
				{
					// Adjust the modified LogonDate
					if (logonDate != null)
					{
						SetPropertyValue(() => LogonDate, logonDate.Value);
					}
				}
			}
		}
		#endregion

		#region Remove Customer

		public ICommand RemoveCustomerCommand
		{
			get { return GetPropertyValue(() => RemoveCustomerCommand); }
			set
			{
				SetPropertyValue(() => RemoveCustomerCommand, value);
			}
		}

		public void CanExecuteRemoveCustomerCommand(object sender, CanExecuteRoutedEventArgs eventArgs)
		{
			eventArgs.CanExecute = true; //Situation to disable command
		}

		/// <summary>
		/// Clears only the selection; Customers keeps its items.
		/// </summary>
		public void ExecuteRemoveCustomerCommand(object sender, ExecutedRoutedEventArgs eventArgs)
		{
			CurrentCustomer = null;
		}

		#endregion

		#region Common Save Actions

		/// <summary>
		/// Copies the edit properties into ActiveTimeEntry, as UpdateTimeEntry does for TimeEntry.
		/// LogoffTime is not written into the active DTO.
		/// </summary>
		private void UpdateActiveTimeEntry()
		{
			//Ensure updated
			EventAggregator.PublishMessage(new ForceBindingUpdateEvent());

			//Update Backing Dto
			ActiveTimeEntry.TaskId = CurrentTask != null ? CurrentTask.Id : Guid.Empty;
			ActiveTimeEntry.ProjectId = CurrentProject != null ? CurrentProject.Id : Guid.Empty;
			ActiveTimeEntry.CustomerId = CurrentCustomer != null ? CurrentCustomer.Id : Guid.Empty;
			ActiveTimeEntry.IsImportant = IsImportant;
			ActiveTimeEntry.IsOnSite = IsOnSite;
			ActiveTimeEntry.LogonTime = LogonTime;
			ActiveTimeEntry.BreakTime = BreakTime.TotalHoursRounded();
			ActiveTimeEntry.Description = Description;
		}

		/// <summary>
		/// Writes the edits into ActiveTimeEntry first. With logging@manage the whole DTO is saved;
		/// otherwise a restricted DTO mapped from it is sent. okAction runs only when EvaluateFault
		/// accepts the result, and IsLoading is lowered either way.
		/// </summary>
		protected void SaveActiveTimeEntry(ICommand callingCommand, Action okAction)
		{
			UpdateActiveTimeEntry();

			//Save Login
			if (CanManageLogging)
			{
				TimeEntryLoggingServiceDelegate loggingService = IoC.Kernel.Get<TimeEntryLoggingServiceDelegate>();
				IsLoading = true;

				loggingService.Invoke((ITimeEntryLoggingService service) => service.BeginValidateAndSaveActiveTimeEntry(Authentication, ActiveTimeEntry, delegate(IAsyncResult async)
				{
					TpFault fault = null;
					bool success = SecuredWebCall(service, delegate
					{
						service.EndValidateAndSaveActiveTimeEntry(out fault, async);
					});

					if (EvaluateFault(success, fault, callingCommand, Authentication))
					{
						okAction();
					}

					IsLoading = false;
				}, null), ClientSetting.Default, false);
			}
			else
			{
				//Web Service LogonEntry
				TimeEntryRestrictedSaveDto restrictedTimeEntry = TimeEntryDtoMapping.ToRestrictedTimeEntryDto(ActiveTimeEntry);

				//Save Login
				TimeEntryLoggingServiceDelegate loggingService = IoC.Kernel.Get<TimeEntryLoggingServiceDelegate>();
				IsLoading = true;

				loggingService.Invoke((ITimeEntryLoggingService service) => service.BeginValidateAndSaveRestrictedActiveTimeEntry(Authentication, restrictedTimeEntry, delegate(IAsyncResult async)
				{
					TpFault fault = null;
					bool success = SecuredWebCall(service, delegate
					{
						service.EndValidateAndSaveRestrictedActiveTimeEntry(out fault, async);
					});

					if (EvaluateFault(success, fault, callingCommand, Authentication))
					{
						okAction();
					}

					IsLoading = false;
				}, null), ClientSetting.Default, false);
			}
		}

		#endregion

		#region EditMode Enum

		/// <summary>
		/// Defines different Save behavior
		/// </summary>
		public enum EditModes
		{
			/// <summary>
			/// Default mode - a TimeEntry gets edited
			/// </summary>
			Default,
			/// <summary>
			/// Edit active TimeEntry
			/// </summary>
			ActiveEntry,
			/// <summary>
			/// A Series of TimeEntries gets edited
			/// </summary>
			Series,
			/// <summary>
			/// A copied set of TimeEntries gets edited
			/// </summary>
			Copies
		}

		#endregion
	}
}
