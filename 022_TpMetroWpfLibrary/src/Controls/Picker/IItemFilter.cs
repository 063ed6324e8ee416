namespace TellaLin.Metro.Wpf.Controls.Picker
{
    /// <summary>
    /// An item of a picker list that decides whether it matches the typed filter.
    /// </summary>
    public interface IItemFilter
    {
        bool IsValueAccepted(string filter);
    }
}
