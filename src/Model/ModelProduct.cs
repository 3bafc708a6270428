/*
 * Plain property bags for product data: a product row with stock, cost and five price levels, and
 * two shapes of serial-number records.
 */
namespace Advanced_JALDELIX.Model
{
    public class ModelProduct
    {
        public long ProductID { get; set; }
        public string Name { get; set; }
        public string Code { get; set; }
        public int ProductOptionId { get; set; }
        public int StoreId { get; set; }
        /// <summary>
        /// This _FK string sits beside the numeric StoreId; nothing in this class keeps the two in
        /// step.
        /// </summary>
        public string CompanyStoreName_FK { get; set; }
        public bool ReOrderLimitAlarm { get; set; }
        public double ReOrderLimit { get; set; }
        public double Discount { get; set; }
        public double AvailableQuantityInCurrentStore { get; set; }
        public double AvailableQuantityInAllStores { get; set; }
        public double AverageCost { get; set; }
        public double Level1Price { get; set; }
        public double Level2Price { get; set; }
        public double Level3Price { get; set; }
        public double Level4Price { get; set; }
        public double Level5Price { get; set; }
        public double LastInPrice { get; set; }
        public double LastOutPrice { get; set; }
    }

    /// <summary>
    /// Ties one serial to a product, store and unit; IsChecked is a plain flag that nothing here
    /// sets.
    /// </summary>
    public class ModelProductSerial
    {
        public int StoreId { get; set; }
        public int UnitId { get; set; }
        public long ProductId { get; set; }
        public string Serial { get; set; }
        public bool IsChecked { get; set; }
    }

    /// <summary>
    /// Unlike ModelProductSerial, this shape carries its own int key and a product state, with an
    /// _FK string beside each of its store and state ids.
    /// </summary>
    public class ModelSerial
    {
        public int ProductSerialID { get; set; }
        public int StoreId { get; set; }
        public string CompanyStoreName_FK { get; set; }
        public string Serial { get; set; }
        public int ProductStateId { get; set; }
        public string ProductStateName_FK { get; set; }
        public long ProductId { get; set; }
    }
}
