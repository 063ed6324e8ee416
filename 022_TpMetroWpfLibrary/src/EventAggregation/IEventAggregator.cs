namespace TellaLin.Metro.Wpf.EventAggregation
{
    /// <summary>
    /// Carries messages from publishers to the subscribers that handle them.
    /// </summary>
    public interface IEventAggregator
    {
        /// <summary>
        /// Delivers the message synchronously and returns it, so the publisher can read what the
        /// handlers wrote into it.
        /// </summary>
        TMessage PublishMessage<TMessage>(TMessage message);

        void Subscribe(object subscriber);

        void Unsubscribe(object subscriber);
    }
}
