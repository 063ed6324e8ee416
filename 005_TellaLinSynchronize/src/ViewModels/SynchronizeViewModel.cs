/*
 * Drives the wizard's shared navigation bar: a Next and a Back command, the Close command and the
 * visibility of the navigation area. It learns the current page's assistant model from
 * NewAssistentModelEvent. Next calls that model's NextStep, while Back publishes a
 * GoBackNavigationRequest. NavigationEvent and NavigatedEvent mark the start and end of every page
 * change in IsInTransition, which disables both buttons meanwhile. Initialize must run before
 * NextPage and PreviousPage exist, because it creates them and wires their re-evaluation to
 * AssistentModel and IsInTransition.
 */
namespace TellaLin.Synchronize.ViewModels
{
    using System.Diagnostics.CodeAnalysis;
    using System.Windows;
    using System.Windows.Input;

    using TellaLin.Metro.Wpf.Commands;
    using TellaLin.Metro.Wpf.EventAggregation;
    using TellaLin.Metro.Wpf.Events;
    using TellaLin.Metro.Wpf.ViewModel;

    using TellaLin.Synchronize.Core;
    using TellaLin.Synchronize.NavigationEvents;
    using TellaLin.Wpf.Common.UI.Configuration;
    using TellaLin.Wpf.Common.UI.Core;
    using TellaLin.Wpf.Extensions.Assistent;

    /// <summary>
    /// Receives page, navigation-area and navigation-lifecycle messages from the event aggregator
    /// through the IHandleMessage interfaces.
    /// </summary>
    public class SynchronizeViewModel : TpSynchronizeViewModelBase, IHandleMessage<NewAssistentModelEvent>, IHandleMessage<HideNavigationArea>, IHandleMessage<ShowNavigationArea>, IHandleMessage<NavigationEvent>, IHandleMessage<NavigatedEvent>
    {
        #region constructors and destructors

        public SynchronizeViewModel(IClientRegistry clientRegistry)
            : base(clientRegistry)
        {
        }

        #endregion
        #region properties

        // ReSharper disable once ConvertToAutoProperty
        private IAssistentModel AssistentModel
        {
            get
            {
                // Holds the current page's model; null until the first NewAssistentModelEvent
                // arrives, a case both CanExecute handlers allow for.
                return GetPropertyValue(() => AssistentModel);
            }
            set
            {
                SetPropertyValue(() => AssistentModel, value);
            }
        }
        #endregion
        #region public methods

        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        public override void Initialize()
        {
            // The navigation area starts visible; HideNavigationArea and ShowNavigationArea toggle
            // it later.
            NavigationAreaVisibility = Visibility.Visible;

            NextPage = this.RegisterCommand(this.ExecuteNextPageCommand, this.CanExecuteNextPageCommand, true);
            PreviousPage = this.RegisterCommand(this.ExecutePreviousPageCommand, this.CanExecutePreviousPageCommand, true);

            // Close is bound to the WPF routed ApplicationCommands.Close, not exposed as a
            // property like NextPage and PreviousPage.
            this.RegisterApplicationCommand(ApplicationCommands.Close, this.ExecuteCloseCommand, this.CanExecuteCloseCommand, true);

            // Commands should also be refreshed when the assistentModel changes
            this.AddPropertyChangedNotification(() => AssistentModel, NextPage);
            // Both commands are re-evaluated when the model is replaced, because their CanExecute
            // reads the model's step flags.
            this.AddPropertyChangedNotification(() => AssistentModel, PreviousPage);
            
            // A transition starting or ending re-queries both buttons, so they grey out for the
            // whole page change.
            this.AddPropertyChangedNotification(() => IsInTransition, NextPage, PreviousPage);
        }

        public Visibility NavigationAreaVisibility
        {
            get
            {
                return GetPropertyValue(() => NavigationAreaVisibility);
            }
            set
            {
                SetPropertyValue(() => NavigationAreaVisibility, value);
            }
        }
        #region Close command
        
        public void CanExecuteCloseCommand(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        public void ExecuteCloseCommand(object sender, ExecutedRoutedEventArgs e)
        {
            // Closing is requested by message rather than done here; the false argument is passed
            // through unchanged.
            EventAggregator.PublishMessage(new CloseApplicationCommand(false));
        }

        #endregion
        #region Next page command

        public ICommand NextPage
        {
            get
            {
                return GetPropertyValue(() => NextPage);
            }
            set
            {
                SetPropertyValue(() => NextPage, value);
            }
        }

        public void CanExecuteNextPageCommand(object sender, CanExecuteRoutedEventArgs e)
        {
            // Next needs a loaded model that allows a step, outside design mode and outside a
            // transition; with no model yet it stays disabled.
            e.CanExecute = !IsDesignMode && !IsInTransition
                && AssistentModel != null
                && AssistentModel.IsNextStepEnabled;
        }

        public void ExecuteNextPageCommand(object sender, ExecutedRoutedEventArgs e)
        {
            // Relies on CanExecute having required a non-null AssistentModel; invoking this with
            // no model would throw.
            AssistentModel.NextStep();
         }

        #endregion
        #region Previous page command

        public ICommand PreviousPage
        {
            get
            {
                return GetPropertyValue(() => PreviousPage);
            }
            set
            {
                SetPropertyValue(() => PreviousPage, value);
            }
        }

        public void CanExecutePreviousPageCommand(object sender, CanExecuteRoutedEventArgs e)
        {
            // Unlike Next, Back is allowed when no model is set, provided the navigation
            // controller can go back; a model can only veto it through IsPreviousStepEnabled.
            e.CanExecute = !IsDesignMode && !IsInTransition && Metro.Wpf.Controller.Kernel.Instance.Controller.CanGoBack
                && (AssistentModel == null || AssistentModel.IsPreviousStepEnabled);
        }

        public void ExecutePreviousPageCommand(object sender, ExecutedRoutedEventArgs e)
        {
            // Set before publishing so both commands disable at once; NavigatedEvent clears the
            // flag when the back navigation completes.
            IsInTransition = true;
            EventAggregator.PublishMessage(new GoBackNavigationRequest());
        }

        #endregion

        public void Handle(NewAssistentModelEvent message)
        {
            // Asks, by property name, for NextPage and PreviousPage to follow the new model's
            // IsNextStepEnabled and IsPreviousStepEnabled changes. The model is assigned
            // afterwards, which also refreshes both commands through the notifications set in
            // Initialize.
            EventAggregator.PublishMessage(new AttachNotificationEvent("IsNextStepEnabled", this.NextPage));
            EventAggregator.PublishMessage(new AttachNotificationEvent("IsPreviousStepEnabled", this.PreviousPage));
            
            AssistentModel = message.AssistentModel;
        }

        public void Handle(HideNavigationArea message)
        {
            NavigationAreaVisibility = Visibility.Collapsed;
        }

        public void Handle(ShowNavigationArea message)
        {
            NavigationAreaVisibility = Visibility.Visible;
        }

        #region IsInTransition property

        public bool IsInTransition
        {
            get
            {
                return GetPropertyValue(() => IsInTransition);
            }
            set
            {
                SetPropertyValue(() => IsInTransition, value);
            }
        }

        public void Handle(NavigationEvent message)
        {
            // Any navigation, not only Back, disables both buttons until the matching
            // NavigatedEvent.
            IsInTransition = true;
        }

        public void Handle(NavigatedEvent message)
        {
            // Re-enables the buttons, subject to their other conditions, once the new page is
            // shown.
            IsInTransition = false;
        }
        #endregion
        #endregion
    }
}
