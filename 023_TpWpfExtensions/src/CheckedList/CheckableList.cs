using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Windows;

namespace TellaLin.Wpf.Extensions.CheckedList
{
    /// <summary>
    /// A list of checkable rows. CheckVisibilityChanged tells Visible when the first row is checked
    /// and Collapsed when the last one is unchecked, so the view shows the check boxes while any
    /// row is checked.
    /// </summary>
    public class CheckableList<TItem, TEntity> : ObservableCollection<TItem>
        where TItem : CheckableListItem<TEntity>
    {
        private Visibility checkVisibility = Visibility.Collapsed;

        public CheckableList()
        {
        }

        public CheckableList(IEnumerable<TItem> items)
            : base(items)
        {
            foreach (var item in this)
            {
                item.PropertyChanged += this.OnItemPropertyChanged;
            }
        }

        public event Action<Visibility> CheckVisibilityChanged;

        /// <summary>
        /// Tells the view to show the rows anew after they changed inside; may be called from any
        /// thread (such as a timer's), the view is told on the UI thread without waiting for it.
        /// </summary>
        public void NotifyCollectionChanged()
        {
            Application.Current.Dispatcher.InvokeAsync(() => this.OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset)));
        }

        protected override void InsertItem(int index, TItem item)
        {
            base.InsertItem(index, item);
            item.PropertyChanged += this.OnItemPropertyChanged;
        }

        private void OnItemPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName != nameof(CheckableListItem<TEntity>.IsChecked))
            {
                return;
            }

            var visibility = this.Any(item => item.IsChecked) ? Visibility.Visible : Visibility.Collapsed;
            if (visibility != this.checkVisibility)
            {
                this.checkVisibility = visibility;
                this.CheckVisibilityChanged?.Invoke(visibility);
            }
        }
    }
}
