using System;

namespace TellaLin.Interfaces.UserService
{
    /// <summary>Interface to delete from cache</summary>
    public interface IUserServiceCache
    {
        /// <summary>Deletes the user from cache.</summary>
        /// <param name="userId">The user id.</param>
        void DeleteFromCache(Guid userId);
    }
}
