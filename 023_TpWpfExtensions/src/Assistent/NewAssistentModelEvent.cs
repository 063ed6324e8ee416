namespace TellaLin.Wpf.Extensions.Assistent
{
    /// <summary>
    /// Published by a wizard page when it is shown, so the wizard's window takes it as current.
    /// </summary>
    public class NewAssistentModelEvent
    {
        public NewAssistentModelEvent(IAssistentModel assistentModel)
        {
            this.AssistentModel = assistentModel;
        }

        public IAssistentModel AssistentModel { get; }
    }
}
