namespace TellaLin.Metro.Wpf.Frames
{
    /// <summary>
    /// Sets the transition of the next page change. The plain FaderFrame does not animate, so
    /// nothing needs to handle it.
    /// </summary>
    public class SetAnimationMode
    {
        public SetAnimationMode(AnimationMode animationMode)
        {
            this.AnimationMode = animationMode;
        }

        public AnimationMode AnimationMode { get; }
    }
}
