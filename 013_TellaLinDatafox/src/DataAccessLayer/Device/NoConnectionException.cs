/*
 * An exception with a fixed message, raised when an operation needs a connection that was not
 * opened.
 */
using System;

namespace TellaLin.Datafox.DataAccessLayer.Device
{
    public class NoConnectionException : Exception
    {
        #region Constructors
        public NoConnectionException() : base("No Connection has been opened.")
        {
        }
        #endregion
    }
}
