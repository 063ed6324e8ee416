using System;
using TellaLin.Metro.Wpf.Controller;

namespace TellaLin.Synchronize.Views
{
    /// <summary>
    /// The assistant's shell: its pages run in the frame, its navigation area belongs to the
    /// SynchronizeViewModel.
    /// </summary>
    public partial class MainWindow
    {
        public MainWindow()
        {
            InitializeComponent();

            // The controller must know the frame before the first page arrives in it.
            Kernel.Instance.Controller.SetRootFrame(ContentFrame);
            ContentFrame.Navigate(new Uri("/Pages/StartPage.xaml", UriKind.Relative));
        }
    }
}
