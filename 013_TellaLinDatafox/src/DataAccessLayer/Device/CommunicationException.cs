/*
 * Builds its message from the given text followed by the channel id, communication type, string,
 * value and timeout, as comma-separated name=value pairs.
 */
namespace TellaLin.Datafox.DataAccessLayer.Device
{
    using System;

    public class CommunicationException : Exception
    {
        public CommunicationException(string message, int channelId, int commType, string commString, int commValue, int timeout) : base(string.Format("{0}, channelId={1}, commType={2}, commString={3}, commValue={4}, timeout={5}", message, channelId, commType, commString, commValue, timeout))
        {
        }
    }
}
