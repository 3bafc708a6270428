/*
 * Pairs a 64-bit PurchaseHeaderID and ProductID with a double Price; plain data with no
 * attributes.
 */
using System;

namespace Advanced_JALDELIX.Model
{
    class dgvPurchaseOrderPrepares
    {
        public Int64 PurchaseHeaderID { get; set; }
        public Int64 ProductID { get; set; }
        public double Price { get; set; }
    }
}
