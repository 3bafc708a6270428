/*
 * Gathers permission keys as static strings: twelve Menu entries, two database entries, and View,
 * New, Edit and Delete entries for nine record kinds. Each value is exactly its field's name, so a
 * role stored as text matches the field of the same name. The fields are static strings rather
 * than const, so each use reads the field at run time instead of a copy fixed into the caller.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;


namespace Advanced_JALDELIX.Tables
{
    /// <summary>
    /// Static class: it holds only these fields and cannot be instantiated.
    /// </summary>
    public static class EnumUserRoles
    {
        public static string MenuMain = "MenuMain";
        public static string MenuPurchaseSale = "MenuPurchaseSale";
        public static string MenuCashBank = "MenuCashBank";
        public static string MenuOwner = "MenuOwner";
        public static string MenuIncomeExpense = "MenuIncomeExpense";
        public static string MenuAccounts = "MenuAccounts";
        public static string MenuSetting = "MenuSetting";

        /// <summary>
        /// Keys for database backup and restore, kept apart from the menu keys.
        /// </summary>
        public static string dbBackUp = "dbBackUp";
        public static string dbRestore = "dbRestore";

        /// <summary>
        /// Each record kind gets four keys named as the kind plus View, New, Edit or Delete;
        /// declaration order varies between groups but has no effect, since only the values matter.
        /// </summary>
        public static string CustomerView = "CustomerView";
        public static string CustomerNew = "CustomerNew";
        public static string CustomerEdit = "CustomerEdit";
        public static string CustomerDelete = "CustomerDelete";

        public static string SalesInvoiceView = "SalesInvoiceView";
        public static string SalesInvoiceNew = "SalesInvoiceNew";
        public static string SalesInvoiceEdit = "SalesInvoiceEdit";
        public static string SalesInvoiceDelete = "SalesInvoiceDelete";

        public static string VendorNew = "VendorNew";
        public static string VendorView = "VendorView";
        public static string VendorEdit = "VendorEdit";
        public static string VendorDelete = "VendorDelete";

        public static string PurchaseNew = "PurchaseNew";
        public static string PurchaseView = "PurchaseView";
        public static string PurchaseEdit = "PurchaseEdit";
        public static string PurchaseDelete = "PurchaseDelete";

        public static string ProductNew = "ProductNew";
        public static string ProductEdit = "ProductEdit";
        public static string ProductView = "ProductView";
        public static string ProductDelete = "ProductDelete";


        public static string ReceiptInView = "ReceiptInView";
        public static string ReceiptInEdit = "ReceiptInEdit";
        public static string ReceiptInNew = "ReceiptInNew";
        public static string ReceiptInDelete = "ReceiptInDelete";

        public static string ReceiptOutView = "ReceiptOutView";
        public static string ReceiptOutNew = "ReceiptOutNew";
        public static string ReceiptOutEdit = "ReceiptOutEdit";
        public static string ReceiptOutDelete = "ReceiptOutDelete";

        public static string BankInView = "BankInView";
        public static string BankInNew = "BankInNew";
        public static string BankInEdit = "BankInEdit";
        public static string BankInDelete = "BankInDelete";

        public static string BankOutView = "BankOutView";
        public static string BankOutNew = "BankOutNew";
        public static string BankOutEdit = "BankOutEdit";
        public static string BankOutDelete = "BankOutDelete";

        /// <summary>
        /// Menu keys for the remaining five menus, declared after the per-record groups.
        /// </summary>
        public static string MenuWarrenty = "MenuWarrenty";
        public static string MenuReports = "MenuReports";
        public static string MenuEmployee = "MenuEmployee";
        public static string MenuFixData = "MenuFixData";
        public static string MenuStock = "MenuStock";

    }
}
