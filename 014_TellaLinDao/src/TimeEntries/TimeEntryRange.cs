/*
 * Holds the earliest and latest entry times as nullable public fields of a serializable class.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace TellaLin.Dao.TimeEntries
{
  [Serializable]
  public class TimeEntryRange
  {
    [SuppressMessage("Microsoft.Design", "CA1051:DoNotDeclareVisibleInstanceFields")]
    public DateTime? FirstEntry;

    [SuppressMessage("Microsoft.Design", "CA1051:DoNotDeclareVisibleInstanceFields")]
    public DateTime? LastEntry;
  }
}
