/*
 * One stock-taking line: product code and name, cost, store and unit names and quantity, plus
 * numeric ProductId, StoreId and UnitId.
 */
using System;
using System.ComponentModel;

namespace Advanced_JALDELIX.Model
{
    class dgvProductFirstStockTacking
    {

        [DisplayName("الكود")]
        public string Code { get; set; }

        [DisplayName("الصنف")]
        public string ProductName { get; set; }

        [DisplayName("السعر")]
        public double Cost { get; set; }

        [DisplayName("المخزن")]
        public string StoreName { get; set; }

        [DisplayName("الوحدة")]
        public string UnitName { get; set; }


        /// <summary>
        /// The three id properties use their own names as DisplayName, so a bound header reads the
        /// same as with no attribute.
        /// </summary>
        [DisplayName("ProductId")]
        public Int64 ProductId { get; set; }

        [DisplayName("StoreId")]
        public Int32 StoreId { get; set; }

        [DisplayName("UnitId")]
        public Int32 UnitId { get; set; }

        [DisplayName("الكمية")]
        public double Quantity { get; set; }

    }
}
