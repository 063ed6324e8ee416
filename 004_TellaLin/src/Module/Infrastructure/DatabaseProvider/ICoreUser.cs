/*
 * Audited user record. In CoreUserStub, UserId reads and writes the inherited Id.
 */
using System;
using TellaLin.Dao.Core;

namespace TellaLin.Module.Infrastructure.DatabaseProvider {
    public interface ICoreUser : IAuditEntity {
        Guid UserId { get; set; }
        String LogonName { get; set; }
        String UserName { get; set; }
        String Email { get; set; }
    }
}
