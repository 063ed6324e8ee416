/*
 * Exercises the event aggregator and DynamicCommand without loading WPF types. The aggregator test
 * subscribes one handler twice, a second handler that is later removed, and a handler for an
 * unrelated type. It then publishes a message and checks who answered. The command test checks
 * that Execute hands its parameter to the wrapped action.
 */
using System.Collections.Generic;
using TellaLin.Metro.Wpf.Commands;
using TellaLin.Metro.Wpf.EventAggregation;
using Xunit;

namespace TellaLin.Tests.Wpf
{
    /// <summary>
    /// The parts of the WPF libraries that use no WPF type. DoubleToTimeConverter is an
    /// IValueConverter, a type of PresentationFramework, so it cannot be loaded under Mono.
    /// </summary>
    public class MetroTests
    {
        private class Request
        {
            public List<string> Answers { get; } = new List<string>();
        }

        private class SpecialRequest : Request
        {
        }

        /// <summary>
        /// Writes its name and which Handle overload ran into the message, so the answers list
        /// records every delivery.
        /// </summary>
        private class Handler : IHandleMessage<Request>, IHandleMessage<SpecialRequest>
        {
            private readonly string name;

            public Handler(string name)
            {
                this.name = name;
            }

            public void Handle(Request message)
            {
                message.Answers.Add(this.name + " request");
            }

            public void Handle(SpecialRequest message)
            {
                message.Answers.Add(this.name + " special");
            }
        }

        private class OtherHandler : IHandleMessage<string>
        {
            public void Handle(string message)
            {
            }
        }

        [Fact]
        public void MessageReachesTheHandlersOfItsRuntimeTypeAndComesBack()
        {
            var aggregator = new EventAggregator();
            var first = new Handler("first");
            var second = new Handler("second");
            aggregator.Subscribe(first);
            // Subscribing the same instance a second time must not double delivery, since the
            // expected answers hold only one entry from first.
            aggregator.Subscribe(first);
            aggregator.Subscribe(second);
            aggregator.Subscribe(new OtherHandler());
            aggregator.Unsubscribe(second);

            // Declared as Request but created as SpecialRequest, so the expected answers show that
            // dispatch follows the runtime type and the Request overload is not also called.
            Request message = new SpecialRequest();
            var result = aggregator.PublishMessage(message);

            Assert.Same(message, result);
            Assert.Equal(new[] { "first special" }, result.Answers);
        }

        [Fact]
        public void DynamicCommandRunsItsActionWithTheParameter()
        {
            object received = null;
            var command = new DynamicCommand(parameter => received = parameter);

            command.Execute("row");

            // A command built from an action alone reports that it can execute, even for a null
            // parameter.
            Assert.True(command.CanExecute(null));
            Assert.Equal("row", received);
        }
    }
}
