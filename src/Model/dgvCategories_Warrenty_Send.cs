/*
 * Same fields as dgvCategories_Warrenty_Recipt plus an EmployeeName string; with no DisplayName
 * attributes, bound headers show the property names.
 */
using System;

namespace Advanced_JALDELIX.Model
{
    class dgvCategories_Warrenty_Send
    {
        public Int64 ID { get; set; }
        public string ProductName { get; set; }
        public string Serial { get; set; }
        public string CustomerName { get; set; }
        public string EmployeeName { get; set; }
        public DateTime Date { get; set; }
    }
}
