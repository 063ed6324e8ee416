namespace TellaLin.Metro.Wpf.EventAggregation
{
    /// <summary>
    /// A subscriber of the event aggregator receives each published message whose runtime type is
    /// TMessage.
    /// </summary>
    public interface IHandleMessage<TMessage>
    {
        void Handle(TMessage message);
    }
}
