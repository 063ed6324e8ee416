namespace TellaLin.Enums.Projects {
    /// <summary>
    /// Undefined is the zero default of a project's order type.
    /// </summary>
    public enum OrderType {
        Undefined,
        PrivateSector,
        PublicService
    }
}
