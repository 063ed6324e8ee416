namespace TellaLin.Datafox.DataAccessLayer.Device
{
    using System;

    /// <summary>
    /// The exception that is thrown when an active client can't be connected to device.
    /// </summary>
    public class ActiveModeException : Exception
    {
        /// <summary>
        /// Appends every connection parameter to the message as name=value pairs, so they show up
        /// in Message.
        /// </summary>
        public ActiveModeException(string message, int port, int timeOut, int alivePing, int maxConnections, int errorId) : base(string.Format("{0}, port={1}, timeout={2}, alivePing={3}, maxConnections={4}, errorId={5}", message, port, timeOut, alivePing, maxConnections, errorId))
        {
        }
    }
}
