using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace TellaLin.Metro.Wpf.EventAggregation
{
    /// <summary>
    /// Delivers a message to every live subscriber that implements IHandleMessage of the
    /// message's runtime type, on the publisher's thread. Subscribers are held weakly, so a view
    /// model that only the aggregator knows is collected.
    /// </summary>
    public class EventAggregator : IEventAggregator
    {
        private readonly List<WeakReference> subscribers = new List<WeakReference>();

        public void Subscribe(object subscriber)
        {
            lock (this.subscribers)
            {
                if (!this.subscribers.Any(reference => reference.Target == subscriber))
                {
                    this.subscribers.Add(new WeakReference(subscriber));
                }
            }
        }

        public void Unsubscribe(object subscriber)
        {
            lock (this.subscribers)
            {
                this.subscribers.RemoveAll(reference => reference.Target == subscriber);
            }
        }

        /// <summary>
        /// A handler's exception ends the delivery and reaches the publisher unwrapped.
        /// </summary>
        public virtual TMessage PublishMessage<TMessage>(TMessage message)
        {
            var handlerType = typeof(IHandleMessage<>).MakeGenericType(message.GetType());
            object[] handlers;
            lock (this.subscribers)
            {
                this.subscribers.RemoveAll(reference => !reference.IsAlive);
                handlers = this.subscribers.Select(reference => reference.Target).Where(handlerType.IsInstanceOfType).ToArray();
            }

            var handle = handlerType.GetMethod("Handle");
            foreach (var handler in handlers)
            {
                try
                {
                    handle.Invoke(handler, new object[] { message });
                }
                catch (TargetInvocationException exception)
                {
                    ExceptionDispatchInfo.Capture(exception.InnerException).Throw();
                }
            }

            return message;
        }
    }
}
