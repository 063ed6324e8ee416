/*
 * Turns the mapper's integrity result for one table into the state the modules report, and ranks a
 * missing table above missing columns.
 */
using PrilaVia.Data.Repository;
using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace TellaLin.Common.DataAccess.Mappings
{
    public static class IntegrityInfoMapping
    {
        /// <summary>
        /// The mapper's check result of one table as the modules report it.
        /// </summary>
        public static IIntegrityInfo ToIntegrityInfo(this IntegrityInfo info)
        {
            // MissingColumns is read only for a table that exists. Two missing columns give
            // MismatchedFields, and none gives Ok.
            IntegrityState state = !info.TableExists
                ? IntegrityState.MissingTable
                : info.MissingColumns.Length > 0 ? IntegrityState.MismatchedFields : IntegrityState.Ok;

            return new IntegrityInfoStub
            {
                State = state,
                TableName = info.TableName,
                MismatchedFields = info.MissingColumns
            };
        }
    }
}
