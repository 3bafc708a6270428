/*
 * Assigns fixed integer codes, one through fifteen, to the kinds of journal entry, from sales and
 * purchases to bank, receipt, income and expense movements.
 */
using System.Windows.Forms;
namespace Advanced_JALDELIX.Controller
{
    internal enum JournalEntryCategoryEnum
    {
        /// <summary>
        /// Numbering starts at one, so an unset value of zero matches no category.
        /// </summary>
        SalesInvoice = 1,
        SalesInvoiceReturn = 2,
        Purchase = 3,
        PurchaseReturn = 4,
        BankIn = 5,
        BankOut = 6,
        OpenningBalanceProduct = 7,
        OpenningBalance = 8,
        OpenningBalanceVendor = 9,
        MoneyRecieptIn = 10,
        MoneyRecieptOut = 11,
        ProductRecieptIn = 12,
        ProductRecieptOut = 13,
        Income = 14,
        Expense = 15
    }
}
