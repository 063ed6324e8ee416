namespace TellaLin.Wpf.Extensions.Entities
{
    /// <summary>
    /// A choice of a list: the text shown and the value it stands for.
    /// </summary>
    public class Resource<T>
    {
        public Resource(string text, T value)
        {
            this.Text = text;
            this.Value = value;
        }

        public string Text { get; }

        public T Value { get; }
    }
}
