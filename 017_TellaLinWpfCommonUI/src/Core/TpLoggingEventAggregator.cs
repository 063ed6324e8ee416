/*
 * Wraps event publishing with logging: each message is logged before it is dispatched, and the
 * result is logged after dispatch and returned unchanged.
 */
using PrilaVia.Utils.IoC;
using TellaLin.Metro.Wpf.EventAggregation;

namespace TellaLin.Wpf.Common.UI.Core
{
    public class TpLoggingEventAggregator : EventAggregator
    {
        #region Overrides of EventAggregator

        public override TMessage PublishMessage<TMessage>(TMessage message)
        {
			IoC.TechLogService.LogMethodInvocation(typeof(TpLoggingEventAggregator), "PublishMessage", message);
			TMessage result = base.PublishMessage(message);
            IoC.TechLogService.LogMethodResult(typeof(TpLoggingEventAggregator), "PublishMessage", result);

            return result;
        }

        #endregion
    }
}
