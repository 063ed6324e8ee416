/*
 * Declares three heartbeat operations. CheckHeartbeat returns a nullable DateTime, so it can
 * report no time at all.
 */
using System;

namespace TellaLin.ClientInterfaces
{
    public interface IHeartbeatService
    {
        void Pulsebeat();

        DateTime? CheckHeartbeat();

        void Reset();
    }
}
