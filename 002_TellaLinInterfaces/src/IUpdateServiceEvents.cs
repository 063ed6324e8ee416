namespace TellaLin.Interfaces
{
    using System;

    /// <summary>
    /// For resending updates process
    /// </summary>
    /// <param name="caller">
    /// Server
    /// </param>
    /// <param name="version">
    /// Version to which the database is updated
    /// </param>
    /// <param name="resource">
    /// Source of updating
    /// </param>
    /// <param name="step">
    /// Update step
    /// </param>
    /// <param name="args">
    /// Additional arguments
    /// </param>
    public delegate void UpdateInformDelegate(object caller, string version, Enum resource, int step, params string[] args);
}
