/*
 * Maps a row of product settings for one branch, keyed by BranchId. It holds an option, serial
 * count, main unit, several flags, three account ids, and extra money, weight and length.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Z.Data.Model
{
    [Table("ProductDefault", Schema = "prod")]
    public class ProductDefault
    {
        public int Id { get; set; }
        public int BranchId { get; set; }
        public int ProductOptionId { get; set; }
        public int SerialCount { get; set; }
        public int MainUnitId { get; set; }
        public string MainUnitName { get; set; }
        /// <summary>
        /// Product stores IsActive while this row stores IsInActive, so the two flags have opposite
        /// names.
        /// </summary>
        public bool IsInActive { get; set; }
        public bool ReOrderLimitAlarm { get; set; }
        public bool IsWarrenty { get; set; }
        public bool NoSalesAlert { get; set; }
        public bool IsDiscountable { get; set; }
        public bool IsTaxable { get; set; }
        public int AccountIDSales { get; set; }
        public int AccountIDSalesCost { get; set; }
        public int AccountIDStock { get; set; }
        public double ExtraMoney { get; set; }
        public double Weight { get; set; }
        public double Length { get; set; }
    }
}
