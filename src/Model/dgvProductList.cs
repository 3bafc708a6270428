/*
 * One product row with ID, code, name and category name, and five doubles: reorder limit,
 * quantity, average cost, last cost and sell price.
 */
using System;
using System.ComponentModel;

namespace Advanced_JALDELIX.Model
{
    class dgvProductList
    {

        [DisplayName("م")]
        public Int64 ID { get; set; }

        [DisplayName("الكود")]
        public string Code { get; set; }

        [DisplayName("الاسم")]
        public string Name { get; set; }

        [DisplayName("المجموعة")]
        public string CategoryName { get; set; }

        [DisplayName("حد الطلب")]
        public double ReOrderLimit { get; set; }

        [DisplayName("الكمية")]
        public double Quantity { get; set; }

        /// <summary>
        /// AverageCost and LastCost are plain stored values; nothing in this class computes them.
        /// </summary>
        [DisplayName("متوسط سعر التكلفة")]
        public double AverageCost { get; set; }

        [DisplayName("أخرسعر شراء")]
        public double LastCost { get; set; }

        [DisplayName("سعر البيع")]
        public double SellPrice { get; set; }
    }
}
