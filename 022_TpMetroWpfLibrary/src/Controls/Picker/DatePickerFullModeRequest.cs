namespace TellaLin.Metro.Wpf.Controls.Picker
{
    /// <summary>
    /// Asks the controller to show a date picker on a page of its own; BaseController handles it.
    /// </summary>
    public class DatePickerFullModeRequest
    {
    }
}
