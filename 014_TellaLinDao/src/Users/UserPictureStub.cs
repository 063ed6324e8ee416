/*
 * Holds a picture as raw bytes, keyed by the owning user's id.
 */
using System;
using TellaLin.Dao.Core;

namespace TellaLin.Dao.Users
{
    public class UserPictureStub : EntityStub, IUserPicture
    {
        public Guid UserId { get; set; }
        public byte[] Picture { get; set; }
    }
}
