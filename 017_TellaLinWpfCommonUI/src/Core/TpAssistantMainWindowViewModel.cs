/*
 * Hosts a step-by-step assistant and drives its Previous and Next buttons through messages. When a
 * page announces itself with NewAssistentModelEvent, this view model asks the page to link its
 * step-enabled properties to the two commands, then stores the page as AssistentModel. Next calls
 * the page's NextStep, and Previous publishes a go-back request. IsInTransition, set by navigation
 * events and by Previous, disables both commands until NavigatedEvent clears it. Initialize must
 * run before any NewAssistentModelEvent arrives, because that handler sends the command instances.
 */
using System.Windows;
using System.Windows.Input;
using TellaLin.Metro.Wpf.Controller;
using TellaLin.Metro.Wpf.EventAggregation;
using TellaLin.Metro.Wpf.Events;
using TellaLin.Metro.Wpf.ViewModel;
using TellaLin.Wpf.Extensions.Assistent;

namespace TellaLin.Wpf.Common.UI.Core
{
	public class TpAssistantMainWindowViewModel : TpViewModelBase,
		IHandleMessage<NewAssistentModelEvent>,
		IHandleMessage<NavigateToNextPageEvent>,
		IHandleMessage<NavigationEvent>,
		IHandleMessage<NavigatedEvent>
	{
		#region IHandleMessage<NewAssistentModelEvent> implementation

		/// <summary>
		/// Uses NextPageCommand and PreviousPageCommand, so Initialize must already have created
		/// them.
		/// </summary>
		public virtual void Handle(NewAssistentModelEvent message)
		{
			// Subscribe inside a new assistent model!!! Dont't change!
			EventAggregator.PublishMessage(new AttachNotificationEvent("IsNextStepEnabled", NextPageCommand));
			EventAggregator.PublishMessage(new AttachNotificationEvent("IsPreviousStepEnabled", PreviousPageCommand));

			// Assigning the model makes both commands query CanExecute again, through the
			// notifications set up in Initialize.
			AssistentModel = message.AssistentModel;
		}

		#endregion

		#region IHandleMessage<NavigateToNextPageEvent> implementation

		public void Handle(NavigateToNextPageEvent message)
		{
			// Checks the same guard as the button, so this event cannot move forward while in
			// transition or while the page forbids it.
			if (NextPageCommand.CanExecute(this))
			{
				NextPageCommand.Execute(this);
			}
		}

        #endregion

        #region IHandleMessage<NavigationEvent>  implementation

        public void Handle(NavigationEvent message)
        {
            // Blocks both commands while a page change is in progress; NavigatedEvent clears the
            // flag again.
            IsInTransition = true;
        }

        #endregion

        #region IHandleMessage<NavigatedEvent>  implementation

        public void Handle(NavigatedEvent message)
        {
            IsInTransition = false;
        }

        #endregion

        public override void Initialize()
		{
			PreviousPageCommand = RegisterCommand(ExecutePreviousPageCommand, CanExecutePreviousPageCommand);
			NextPageCommand = RegisterCommand(ExecuteNextPageCommand, CanExecuteNextPageCommand);

			AddPropertyChangedNotification(() => AssistentModel, NextPageCommand);
			AddPropertyChangedNotification(() => AssistentModel, PreviousPageCommand);
			// Lists both commands, so any change of IsInTransition makes each of them query
			// CanExecute again.
			AddPropertyChangedNotification(() => IsInTransition, NextPageCommand, PreviousPageCommand);

			IsInOverview = true;
		}

		#region public members

		/// <summary>
		/// Private, but kept as a notifying property so that a change can update the commands.
		/// </summary>
		private IAssistentModel AssistentModel { get => GetPropertyValue(() => AssistentModel);
            set => SetPropertyValue(() => AssistentModel, value); }

		public bool IsInTransition { get => GetPropertyValue(() => IsInTransition);
            set => SetPropertyValue(() => IsInTransition, value); }

		#endregion

		#region Presentation properties

		public ICommand PreviousPageCommand { get => GetPropertyValue(() => PreviousPageCommand);
            set => SetPropertyValue(() => PreviousPageCommand, value); }

		public ICommand NextPageCommand { get => GetPropertyValue(() => NextPageCommand);
            set => SetPropertyValue(() => NextPageCommand, value); }

		public bool IsInOverview { get => GetPropertyValue(() => IsInOverview);
            set => SetPropertyValue(() => IsInOverview, value); }

		#endregion

		#region PreviousPageCommand Implementation

		public void CanExecutePreviousPageCommand(object sender, CanExecuteRoutedEventArgs eventArgs)
		{
			// With no model yet, only CanGoBack and the transition flag decide; once a model
			// exists, its IsPreviousStepEnabled must also be true.
			eventArgs.CanExecute = !IsDesignMode && !IsInTransition
			                       && Kernel.Instance.Controller.CanGoBack
			                       && (AssistentModel == null // case: intial navigation
			                           || AssistentModel.IsPreviousStepEnabled);
		}

		public void ExecutePreviousPageCommand(object sender, ExecutedRoutedEventArgs eventArgs)
		{
			// Set before publishing, so a second click cannot queue another go-back while this one
			// is handled.
			IsInTransition = true;
			EventAggregator.PublishMessage(new GoBackNavigationRequest());
        }

		#endregion

		#region NextPageCommand implementation

		public void CanExecuteNextPageCommand(object sender, CanExecuteRoutedEventArgs eventArgs)
		{
			// Needs a model, because NextStep is called on it; before any page has registered,
			// Next stays disabled.
			eventArgs.CanExecute = !IsDesignMode && !IsInTransition && AssistentModel != null && AssistentModel.IsNextStepEnabled;
		}

		public void ExecuteNextPageCommand(object sender, ExecutedRoutedEventArgs eventArgs)
		{
			AssistentModel.NextStep();
		}

		#endregion

		#region ExecuteOkDialogCommand Implementation

		public override void ExecuteOkDialogCommand(object sender, ExecutedRoutedEventArgs eventArgs)
		{
			 // The base handling runs first, and only then does DialogResult close the window.
			 base.ExecuteOkDialogCommand(sender, eventArgs);
			 CloseWindow();
		}

		#endregion

		#region Methodes

		public virtual void CloseWindow()
		{
            DialogResult = true;
		}

		#endregion
	}
}
