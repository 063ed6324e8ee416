/*
 * Bit flags choosing which project parts an import covers; there is no zero member.
 */
namespace TellaLin.Enums.Projects {
    using System;

    [Flags]
    public enum ImportProjectPart {
        ImportProjectCore = 1,
        ImportProjectTasks = 2,
        ImportProjectUsers = 4
    }
}
