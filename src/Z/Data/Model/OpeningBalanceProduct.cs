/*
 * Maps a product's opening stock in one store and unit, with price, quantity, total, unit value
 * and serial. Store and unit load through virtual navigations.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Z.Data.Model
{
    [Table("OpeningBalanceProduct", Schema = "prod")]
    public class OpeningBalanceProduct
    {
        public long Id { get; set; }
        public long ProductId { get; set; }
        public int StoreId { get; set; }
        public int UnitId { get; set; }
        public double Price { get; set; }
        public double Quantity { get; set; }
        public double Total { get; set; }
        public double UnitValue { get; set; }
        public string Serial { get; set; }

        public virtual Store Store { get; set; }
        public virtual Unit Unit { get; set; }
    }
}
