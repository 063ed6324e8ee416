namespace TellaLin.UIDataModel.Grids
{
    /// <summary>
    /// Column keys for the transponder grid.
    /// </summary>
    public enum TransponderColumn
    {
        // ReSharper disable once UnusedMember.Global
        LogonName,
        UserName,
        TransponderId
    }
}
