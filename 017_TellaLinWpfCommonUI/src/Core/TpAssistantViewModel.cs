/*
 * Base for the pages of a step-by-step assistant. InitializePage publishes the page itself as the
 * new model. The host answers with AttachNotificationEvent messages, which this class handles by
 * tying its own properties to the host's commands.
 */
using TellaLin.Common.Wpf.ViewModel;
using TellaLin.Metro.Wpf.EventAggregation;
using TellaLin.Wpf.Common.UI.Configuration;
using TellaLin.Wpf.Extensions.Assistent;

namespace TellaLin.Wpf.Common.UI.Core
{
    public abstract class TpAssistantViewModel : TpViewModelBase, IAssistentModel, IHandleMessage<AttachNotificationEvent>
    {
        protected TpAssistantViewModel(IClientRegistry clientRegistry = null)
            : base(clientRegistry)
        {
        }

        public override void InitializePage(object extraData)
        {
            base.InitializePage(extraData);
          // Runs after base initialization, so the page is ready before the host stores it and
          // attaches its commands.
          EventAggregator.PublishMessage(new NewAssistentModelEvent(this));
		}

		public abstract bool IsNextStepEnabled { get; }

        public void Handle(AttachNotificationEvent message)
        {
            // Each change of the named property makes the host's dependent commands query
            // CanExecute again.
            AddPropertyChangedNotification(message.SourcePropertyAccessor, message.DependendCommands);
        }

        public abstract bool IsPreviousStepEnabled { get;  }

        public abstract void NextStep();
    }
}
