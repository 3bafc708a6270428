using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Advanced_JALDELIX.Core.Base
{
    /// <summary>The grid of invoices (or purchases) that FRM_ReceiptIn and FRM_ReceiptOut spread a receipt over.</summary>
    public static class ReceiptInvoices
    {
        /// <summary>Spreads the amount over the invoices, oldest first, each up to what it still lacks.</summary>
        public static void Spread(DataGridView invoices, double left)
        {
            foreach (DataGridViewRow row in invoices.Rows)
            {
                // Each row takes the lesser of what is left and what it still lacks. For example,
                // 150 over rows lacking 100 and 80 gives 100 and 50; any later rows get 0.
                double paid = Math.Min(left, (double)row.Cells["colRemaining"].Value);
                row.Cells["colPaid"].Value = paid;
                left -= paid;
            }
        }

        /// <summary>The invoices given a share above zero, with their share.</summary>
        public static List<(long Invoice, double Paid)> Paid(DataGridView invoices)
        {
            List<(long Invoice, double Paid)> shares = new List<(long Invoice, double Paid)>();
            foreach (DataGridViewRow row in invoices.Rows)
            {
                // Convert gives 0 for a cell that holds nothing, so that row is left out.
                double paid = Convert.ToDouble(row.Cells["colPaid"].Value);
                if (paid > 0)
                    shares.Add(((long)row.Cells["colInvoiceId"].Value, paid));
            }
            return shares;
        }
    }
}
