namespace TellaLin.Metro.Wpf.Docking.TaskBar
{
    /// <summary>
    /// The screen edge a snapped window docks to.
    /// </summary>
    public enum TaskBarEdge
    {
        Left,
        Right
    }
}
