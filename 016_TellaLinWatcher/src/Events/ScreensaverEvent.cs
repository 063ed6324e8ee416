/*
 * Event message that says whether the screensaver started or stopped. The two states are held in
 * the nested enum named Type.
 */
namespace TellaLin.Watcher.Events {
    public class ScreensaverEvent {
        public enum Type {Started, Stopped}

        #region Construct
        public ScreensaverEvent(Type screenSaver)
        {
            ScreenSaver = screenSaver;
        }
        #endregion

        #region Public Properties
        public Type ScreenSaver { get; private set; }
        #endregion
    }
}
