using System;

namespace TellaLin.Interfaces.TimeEntryLoggingService
{
    /// <summary>Interface to delete from cache</summary>
    public interface ITimeEntryLoggingServiceCache
    {
        /// <summary>Deletes the active entry from cache.</summary>
        /// <param name="userId">The user id.</param>
        void DeleteActiveEntryFromCache(Guid userId);
    }
}
