/*
 * Grouping choice for export rows; the zero default is AggregateByUser.
 */
namespace TellaLin.Enums.Configuration {
    public enum DatevExportAggregation {
        AggregateByUser,
        AggregateByDayAndUser
    }
}
