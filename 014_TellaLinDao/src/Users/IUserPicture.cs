/*
 * A user's picture stored as raw bytes, keyed by user id.
 */
using System;
using TellaLin.Dao.Core;

namespace TellaLin.Dao.Users
{
    public interface IUserPicture : IEntity
    {
        Guid UserId { get; set; }
        byte[] Picture { get; set; }
    }
}
