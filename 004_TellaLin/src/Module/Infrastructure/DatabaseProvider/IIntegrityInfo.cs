/*
 * Result of checking one table. MismatchedFields lists the differing columns when State is
 * MismatchedFields.
 */
namespace TellaLin.Module.Infrastructure.DatabaseProvider {
    public interface IIntegrityInfo {
        IntegrityState State { get; }
        string TableName { get; }

        string[] MismatchedFields { get; }
    }


    public enum IntegrityState {
        Ok,
        MissingTable,
        MismatchedFields
    }
}
