/*
 * The exception for a failure while reading a list. It carries the caller's message unchanged.
 */
using System;

namespace TellaLin.Datafox.DataAccessLayer.Device
{
    public class ReadListException : Exception
    {
        #region Constructors
        public ReadListException(string message)
            : base(message)
        {
        }
        #endregion
    }
}
