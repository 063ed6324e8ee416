using System;
using System.Windows;
using System.Windows.Controls;

namespace TellaLin.Wpf.Extensions.Controls
{
    /// <summary>
    /// A text box that hands each change of its text to Filter, which looks up the matching
    /// entries and calls resultReady once they are in place. Plain form: the entries are shown by
    /// whatever list is bound to them; resultReady has nothing more to open.
    /// </summary>
    public class AutoCompleteTextBox : TextBox
    {
        public delegate void AutoCompleteFilterDelegate(string search, Action resultReady);

        public static readonly DependencyProperty FilterProperty =
            DependencyProperty.Register(nameof(Filter), typeof(AutoCompleteFilterDelegate), typeof(AutoCompleteTextBox));

        public AutoCompleteFilterDelegate Filter
        {
            get => (AutoCompleteFilterDelegate)this.GetValue(FilterProperty);
            set => this.SetValue(FilterProperty, value);
        }

        protected override void OnTextChanged(TextChangedEventArgs e)
        {
            base.OnTextChanged(e);
            this.Filter?.Invoke(this.Text, () => { });
        }
    }
}
