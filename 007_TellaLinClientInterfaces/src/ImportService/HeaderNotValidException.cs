/*
 * Exception that keeps the rejected header text in its Header property.
 */
using System;

namespace TellaLin.ClientInterfaces.ImportService
{
    public class HeaderNotValidException : Exception
    {
        /// <summary>
        /// No message is passed to the base Exception, so Message holds the default text, and the
        /// header value lives only in Header.
        /// </summary>
        public HeaderNotValidException(string header)
        {
            Header = header;
        }

        public string Header { get; private set; }
    }
}
