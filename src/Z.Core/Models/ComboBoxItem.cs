namespace Z.Core.Models
{
    /// <summary>
    /// One entry of a picker: the text shown and the value it stands for.
    /// </summary>
    public class ComboBoxItem<T>
    {
        public string Display { get; set; }
        public T Value { get; set; }
    }
}
