namespace Z.Core.Models
{
    /// <summary>One of the five sale price levels of a product.</summary>
    public class PriceLevel
    {
        public int id { get; set; }
        public string Name { get; set; }
        public int Type { get; set; }
        public string Value { get; set; }
    }
}
