/*
 * The exception for a failed list file upload. Its message names only the affected file.
 */
using System;

namespace TellaLin.Datafox.DataAccessLayer.Device
{
    public class ListUploadFailedException : Exception
    {
        #region Constructors
        public ListUploadFailedException(string filename)
            : base(string.Format("Upload of file '{0}' failed", filename))
        {
        }
        #endregion
    }
}
