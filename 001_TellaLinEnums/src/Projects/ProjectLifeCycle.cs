/*
 * Lifecycle bit flags; All ORs the four states, so it equals 0xF.
 */
namespace TellaLin.Enums.Projects {
    using System;

    [Flags]
    public enum ProjectLifeCycle {
        /// <summary>
        /// Undefined is 0, so HasFlag(Undefined) is true for any value.
        /// </summary>
        Undefined = 0x0,
        Planning = 0x1,
        Active = 0x2,
        Done = 0x4,
        Deleted = 0x8,
        All = Planning | Active | Done | Deleted
    }
}
