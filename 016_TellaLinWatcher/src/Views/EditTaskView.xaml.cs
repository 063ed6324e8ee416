using TellaLin.Wpf.Extensions.ViewTemplates;

namespace TellaLin.Watcher.Views
{
    /// <summary>
    /// Interaction logic for EditTaskView.xaml
    /// </summary>
    public partial class EditTaskView : TpApplicationBarView
    {
        public EditTaskView()
        {
            InitializeComponent();
        }
    }
}
