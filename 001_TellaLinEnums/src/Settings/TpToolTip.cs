/*
 * When tooltips appear; the zero default is Undefined.
 */
namespace TellaLin.Enums.Settings {
    public enum TpToolTip {
        Undefined,
        DontShow,
        ShowOnClick,
        ShowOnMouseOver,
        ShowAlways
    }
}
