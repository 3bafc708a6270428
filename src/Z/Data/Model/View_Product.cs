/*
 * Maps the dbo.View_Product view, one row per product, store and unit, with product, pricing and
 * quantity columns.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Z.Data.Domains;

namespace Z.Data.Model
{
    [Table("View_Product", Schema = "dbo")]
    public class View_Product
    {
        /// <summary>
        /// EF identifies a row by this three-part key, ordered by Column(Order); Repository.Query
        /// sorts by the first key member, so search results come back ordered by ProductId alone.
        /// </summary>
        [Key, Column(Order = 0)]
        public long ProductId { get; set; }
        [Key, Column(Order = 1)]
        public int StoreId { get; set; }
        [Key, Column(Order = 2)]
        public int UnitId { get; set; }
        public string ProductCode { get; set; }
        public string ProductName { get; set; }
        public string ProductCategoryName { get; set; }
        public int ProductOptionId { get; set; }
        public bool IsMasterBuy { get; set; }
        public bool IsMasterSale { get; set; }
        public double ReOrderLimit { get; set; }
        public double? LastInPrice { get; set; }
        public double ProductAverageCost_SmallestUnit { get; set; }
        public double StoreAvailableQuantity_SmallestUnit { get; set; }
        public double Unit_ValueOfSmallest { get; set; }
        /// <summary>
        /// An enum from Z.Data.Domains, held in the view as its underlying numeric value.
        /// </summary>
        public PricingMethod PricingMethod { get; set; }
        /// <summary>
        /// These five price levels are nullable; a null means the view returned no value for that
        /// level.
        /// </summary>
        public double? Level1Price { get; set; }
        public double? Level2Price { get; set; }
        public double? Level3Price { get; set; }
        public double? Level4Price { get; set; }
        public double? Level5Price { get; set; }
    }
}
