namespace TellaLin.Wpf.Extensions.Assistent
{
    /// <summary>
    /// A page of a wizard: whether its next and previous steps are open, and its next step.
    /// </summary>
    public interface IAssistentModel
    {
        bool IsNextStepEnabled { get; }

        bool IsPreviousStepEnabled { get; }

        void NextStep();
    }
}
