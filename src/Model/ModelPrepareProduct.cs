/*
 * Plain data holders that group a product with its opening balances per store and unit, its
 * serials, its units and a company id, so they can travel as one object.
 */
using System.Collections.Generic;
using Z.Data.Model;

namespace Advanced_JALDELIX.Model
{
    class ModelPrepareProduct
    {
        public Product Product { get; set; }
        public List<ModelProductOpeningBalance> ProductStoreOpeningBalance { get; set; }
        public List<ModelProductSerial> ProductSerials { get; set; }
        public List<ModelProductUnit> Units { get; set; }
        public int ComapnyId { get; set; }
    }
    class ModelProductOpeningBalance
    {
        public int StoreId { get; set; }
        public int UnitId { get; set; }
        public double Cost { get; set; }
        public double UnitValue { get; set; }
        public double Quantity { get; set; }
    }
    /// <summary>
    /// The three master flags are independent booleans; nothing here limits how many units of one
    /// product set them.
    /// </summary>
    class ModelProductUnit
    {
        public int UnitId { get; set; }
        public string Name { get; set; }
        public bool IsMaster { get; set; }
        public float Value { get; set; }
        public bool IsMasterBuy { get; set; }
        public bool IsMasterSale { get; set; }
    }
}
