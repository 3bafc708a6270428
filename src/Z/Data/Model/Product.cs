/*
 * Maps a product row in prod.Product: coding, category, option, pricing levels, alerts, discount
 * and tax, last in and out movements, and stock figures in the smallest unit. The constructor
 * starts seven child collections empty, so a new product can take opening balances, units,
 * purchase and order lines, invoice lines and stock rows before it is saved. NameWithAttr builds a
 * display name and is not stored.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace Z.Data.Model
{
    [Table("Product", Schema = "prod")]
    public class Product
    {
        public Product()
        {
            OpeningBalanceProducts = new HashSet<OpeningBalanceProduct>();
            ProductUnits = new HashSet<ProductUnit>();
            PurchaseDetails = new HashSet<PurchaseDetail>();
            PurchaseOrderDetails = new HashSet<PurchaseOrderDetail>();
            SalesInvoiceDetails = new HashSet<SalesInvoiceDetail>();
            StockTotals = new HashSet<StockTotal>();
            Stocks = new HashSet<Stock>();
        }

        public long Id { get; set; }
        public string Name { get; set; }
        public string Code { get; set; }
        /// <summary>
        /// AttributesIds and AttributesName are plain strings. This class does not parse them, and
        /// only AttributesName feeds NameWithAttr.
        /// </summary>
        public string AttributesIds { get; set; }
        public string AttributesName { get; set; }
        public int ProductOptionId { get; set; }
        public int ProductCategoryId { get; set; }
        public int PricingMethod { get; set; }
        public int SerialCount { get; set; }
        public DateTime EnterDate { get; set; }
        public DateTime? ModifiedDate { get; set; }
        public string Description { get; set; }
        public string DetaiForPurchase { get; set; }
        public string DetailForSale { get; set; }
        public bool IsActive { get; set; }
        public bool ReOrderLimitAlarm { get; set; }
        public int ReOrderLimit { get; set; }
        public int ReOrderQuantity { get; set; }
        public bool IsWarrenty { get; set; }
        public int WarrentyperiodInDays { get; set; }
        public int ExpirationDaysAlert { get; set; }
        public bool NoSalesAlert { get; set; }
        public int NoSalesDaysAlert { get; set; }
        public bool IsDiscountable { get; set; }
        public bool IsDiscountPercent { get; set; }
        public double DiscountSale { get; set; }
        public bool IsTaxable { get; set; }
        public bool IsTaxPercent { get; set; }
        public double TaxSale { get; set; }
        public double ExtraMoney { get; set; }
        public double Weight { get; set; }
        public double Length { get; set; }
        /// <summary>
        /// The last in and last out values are nullable and stay null until they are set.
        /// </summary>
        public DateTime? LastInDate { get; set; }
        public double? LastInPrice { get; set; }
        public double? LastInQuantity { get; set; }
        public int? LastInUnitId { get; set; }
        public DateTime? LastOutDate { get; set; }
        public double? LastOutPrice { get; set; }
        public double? LastOutQuantity { get; set; }
        /// <summary>
        /// Level1 through Level5 each have a calculation type id and a value, stored as separate
        /// columns.
        /// </summary>
        public int Level1CalculationTypeId { get; set; }
        public int Level2CalculationTypeId { get; set; }
        public int Level3CalculationTypeId { get; set; }
        public int Level4CalculationTypeId { get; set; }
        public int Level5CalculationTypeId { get; set; }
        public double Level1Value { get; set; }
        public double Level2Value { get; set; }
        public double Level3Value { get; set; }
        public double Level4Value { get; set; }
        public double Level5Value { get; set; }
        public double ProductAvailableQuantity_SmallestUnit { get; set; }
        public double ProductAverageCost_SmallestUnit { get; set; }
        /// <summary>
        /// Returns Name alone when AttributesName is null, empty or whitespace; otherwise it
        /// returns Name, a space and AttributesName. For Name Shirt and AttributesName Red it gives
        /// Shirt Red, and with AttributesName set to three spaces it gives Shirt. NotMapped means
        /// there is no column behind it, so LINQ to Entities queries cannot filter or sort on it.
        /// </summary>
        [NotMapped]
        public string NameWithAttr => string.IsNullOrWhiteSpace(AttributesName) ? Name : Name + " " + AttributesName;

        public virtual ProductCategory ProductCategory { get; set; }
        public virtual ICollection<OpeningBalanceProduct> OpeningBalanceProducts { get; set; }
        public virtual ICollection<ProductUnit> ProductUnits { get; set; }
        public virtual ICollection<PurchaseDetail> PurchaseDetails { get; set; }
        public virtual ICollection<PurchaseOrderDetail> PurchaseOrderDetails { get; set; }
        public virtual ICollection<SalesInvoiceDetail> SalesInvoiceDetails { get; set; }
        public virtual ICollection<StockTotal> StockTotals { get; set; }
        public virtual ICollection<Stock> Stocks { get; set; }
    }
}
