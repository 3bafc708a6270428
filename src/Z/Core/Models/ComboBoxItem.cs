namespace Z.Core.Models
{
    /// <summary>An item of a combo box list: DisplayMember "Display", ValueMember "Value".</summary>
    public class ComboBoxItem<T>
    {
        public string Display { get; set; }
        public T Value { get; set; }
    }
}
