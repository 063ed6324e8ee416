/*
 * Plain property holder for IArchiveTableSet that adds creation and processing times, an error
 * text and a LoggingResult to the PzeTableSetStub base.
 */
using System;

using TellaLin.Common.DataAccess;

using TellaLin.Datafox.Enums;

namespace TellaLin.Datafox.DataAccessLayer.Database
{
    public class ArchiveTableSetStub : PzeTableSetStub, IArchiveTableSet
    {
        public DateTime Created { get; set; }
        public DateTime? Processed { get; set; }
        public string Error { get; set; }
        public LoggingResult Result { get; set; }
    }
}
