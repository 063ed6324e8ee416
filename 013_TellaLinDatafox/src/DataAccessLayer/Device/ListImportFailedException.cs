/*
 * The exception for a failed list file import. Its message combines the file name with the
 * underlying error text.
 */
using System;

namespace TellaLin.Datafox.DataAccessLayer.Device
{
    public class ListImportFailedException : Exception
    {
        #region Constructors
        public ListImportFailedException(string filename, string errorMessage)
            : base(string.Format("Import of file '{0}' failed with message: {1}", filename, errorMessage))
        {
        }
        #endregion
    }
}
