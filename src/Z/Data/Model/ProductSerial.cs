/*
 * Maps one serial number of a product in a store and state. UnitId is nullable, and store and
 * state load through virtual navigations.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Z.Data.Model
{
    [Table("ProductSerial", Schema = "prod")]
    public class ProductSerial
    {
        public long Id { get; set; }
        public long ProductId { get; set; }
        public int StoreId { get; set; }
        public int? UnitId { get; set; }
        public int ProductStateId { get; set; }
        public string Serial { get; set; }

        public virtual Store Store { get; set; }
        public virtual ProductState ProductState { get; set; }
    }
}
