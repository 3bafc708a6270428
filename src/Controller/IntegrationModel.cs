/*
 * Holds one integer property per accounting category, such as assets, inventory, cash, customers,
 * sales, vendors and capital, with no logic of its own.
 */
namespace Advanced_JALDELIX.Controller
{
    public class IntegrationModel
    {
        /// <summary>
        /// Each auto-property defaults to 0 until set, so an unset value looks the same as a stored
        /// zero.
        /// </summary>
        public int Assets { get; set; }
        public int Liabilities { get; set; }
        public int Equties { get; set; }
        public int Incomes { get; set; }
        public int CostofGoodsSold_Main { get; set; }
        public int CostofGoodsSold_Account { get; set; }
        public int Expenses { get; set; }

        public int FixedAssets { get; set; }
        public int CurrentAssets { get; set; }
        public int Inventory { get; set; }
        public int Cash { get; set; }
        public int Bank { get; set; }
        public int Customers { get; set; }
        public int Sales { get; set; }
        public int Vendors { get; set; }
        public int SalesReturn { get; set; }
        public int PurchaseReturn { get; set; }
        public int CustomerDiscountAllowed { get; set; }
        public int VendorAcquiredDiscount { get; set; }
        public int OtherIncome { get; set; }
        public int DepositswithdrawalsOwner { get; set; }
        public int Capital { get; set; }
    }

   
}
