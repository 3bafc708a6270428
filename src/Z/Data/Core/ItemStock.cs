namespace Z.Data.Core
{
    /// <summary>A product/store/unit triple, used to compare stock lines.</summary>
    public class ItemStock
    {
        public long ProductId { get; set; }
        public int StoreId { get; set; }
        public int UnitId { get; set; }
    }
}
