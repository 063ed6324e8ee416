using System.Windows;
using TellaLin.Metro.Wpf.ViewModel;

namespace TellaLin.Wpf.Extensions.CheckedList
{
    /// <summary>
    /// A row of a CheckableList that wraps an entity and can be checked.
    /// </summary>
    public class CheckableListItem<TEntity> : ViewModelBase
    {
        public CheckableListItem(TEntity entity)
            : base(null)
        {
            this.Entity = entity;
            this.AddPropertyChangedNotification(() => this.IsChecked, () => this.TipVisibility);
        }

        public TEntity Entity { get; }

        public bool IsChecked
        {
            get => this.GetPropertyValue(() => this.IsChecked);
            set => this.SetPropertyValue(() => this.IsChecked, value);
        }

        /// <summary>
        /// The check mark shows on a checked row.
        /// </summary>
        public virtual Visibility TipVisibility => this.IsChecked ? Visibility.Visible : Visibility.Collapsed;
    }
}
