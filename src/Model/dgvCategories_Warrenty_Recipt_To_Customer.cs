/*
 * Same fields as dgvCategories_Warrenty_Recipt plus one double,
 * AdditionalMaintenanceCostFromCustomer; with no DisplayName attributes, bound headers show the
 * property names.
 */
using System;

namespace Advanced_JALDELIX.Model
{
    class dgvCategories_Warrenty_Recipt_To_Customer
    {
        public Int64 ID { get; set; }
        public string ProductName { get; set; }
        public string Serial { get; set; }
        public string CustomerName { get; set; }
        public DateTime Date { get; set; }
        public double AdditionalMaintenanceCostFromCustomer { get; set; }
    }
}
