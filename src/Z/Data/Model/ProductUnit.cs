/*
 * Maps one unit of a product with three role flags and ValueOfSmallest. Nothing here stops several
 * rows of one product from each setting IsSmallest.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Z.Data.Model
{
    [Table("ProductUnit", Schema = "prod")]
    public class ProductUnit
    {
        public long Id { get; set; }
        public long ProductId { get; set; }
        public int UnitId { get; set; }
        public bool IsSmallest { get; set; }
        public bool IsMasterBuy { get; set; }
        public bool IsMasterSale { get; set; }
        public double ValueOfSmallest { get; set; }

        public virtual Unit Unit { get; set; }
    }
}
