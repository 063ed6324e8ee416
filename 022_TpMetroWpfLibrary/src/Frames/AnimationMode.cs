namespace TellaLin.Metro.Wpf.Frames
{
    /// <summary>
    /// Direction of the page transition.
    /// </summary>
    public enum AnimationMode
    {
        In,
        Out
    }
}
