namespace TellaLin.Metro.Wpf.Metro
{
    /// <summary>
    /// How a snapped window shows and hides: the sliding styles SoftHide, Fixed and Hover; Window,
    /// Docked and Transparent stay in place; the other names are those the display settings offer.
    /// </summary>
    public enum PinStyle
    {
        SoftHide,
        Fixed,
        Hover,
        Window,
        Docked,
        Transparent,
        Invisible,
        PartiallyRevealed,
        Hidden,
        Revealed,
        Manual
    }
}
