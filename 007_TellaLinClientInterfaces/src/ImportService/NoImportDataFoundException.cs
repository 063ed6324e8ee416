/*
 * Exception with no extra data and no message of its own.
 */
using System;

namespace TellaLin.ClientInterfaces.ImportService
{
    public class NoImportDataFoundException : Exception
    {
        public NoImportDataFoundException()
        {
        }
    }
}
