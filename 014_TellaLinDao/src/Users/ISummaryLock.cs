/*
 * An entity whose Locked value is a DateTime rather than a flag.
 */
using System;
using TellaLin.Dao.Core;

namespace TellaLin.Dao.Users
{
    public interface ISummaryLock : IEntity
    {
        DateTime Locked { get; set; }
    }
}
