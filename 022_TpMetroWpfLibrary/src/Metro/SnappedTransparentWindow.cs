using System;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Input;
using TellaLin.Metro.Wpf.Docking.TaskBar;

namespace TellaLin.Metro.Wpf.Metro
{
    /// <summary>
    /// A main window that docks to a screen edge and slides in and out. Plain form: sliding shows
    /// and hides the window at once, and docking places it along the edge of the screen's working
    /// area.
    /// </summary>
    public class SnappedTransparentWindow : TransparentWindow
    {
        public SnappedTransparentWindow()
        {
            this.Dragable = true;
            this.Loaded += this.Initialize;
            this.Activated += (sender, e) =>
            {
                if (this.ShowOnActivate && this.Hidden)
                {
                    this.OnSlideIn(sender, e);
                }
            };
        }

        public bool Dragable { get; set; }

        public PinStyle PinStyle { get; set; }

        /// <summary>
        /// True after the window slid out.
        /// </summary>
        public bool Hidden { get; private set; }

        /// <summary>
        /// Slides happen at once, so no animation is ever running.
        /// </summary>
        public bool IsAnimating => false;

        public bool ShowOnActivate { get; set; }

        public TimeSpan SlideInLatency { get; set; }

        public TimeSpan AnimationDuration { get; set; }

        public double OpacityOnHold { get; set; }

        /// <summary>
        /// Runs when the window is loaded.
        /// </summary>
        protected virtual void Initialize(object sender, RoutedEventArgs e)
        {
        }

        public void OnSlideIn(object sender, EventArgs e)
        {
            this.Visibility = Visibility.Visible;
            this.Hidden = false;
            this.Activate();
        }

        public void OnSlideOut(object sender, EventArgs e)
        {
            this.Visibility = Visibility.Hidden;
            this.Hidden = true;
        }

        /// <summary>
        /// Places the window along the edge of the working area of the screen with that index;
        /// an index beyond the screens throws.
        /// </summary>
        public void Dock(TaskBarEdge edge, int screen)
        {
            var area = Screen.AllScreens[screen].WorkingArea;
            this.Top = area.Top;
            this.Height = area.Height;
            this.Left = edge == TaskBarEdge.Left ? area.Left : area.Right - this.Width;
        }

        protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonDown(e);
            if (this.Dragable)
            {
                this.DragMove();
            }
        }
    }
}
