/*
 * Runs after a login to fit the main form's ribbon and buttons to the current user's permissions.
 * It first swaps the login and logout buttons. If no financial year is open, it shows an error and
 * opens the financial year dialog, leaving the rest of the form as it was. Otherwise it sets each
 * ribbon page, bar item and group from WorkContext.CurrentUser.checkPermission. Both branches read
 * the shared FRM_Main.getMainForm instance, and the second branch needs WorkContext.CurrentUser to
 * be set before the call.
 */
using System.Windows.Forms;
using Z.Data.Model;

namespace Z.Data.Core
{
    /// <summary>
    /// Extension methods on ModelUser that load role data and turn the current user's permissions
    /// into the main form's visible and enabled state.
    /// </summary>
    public static class ModelUserExtention
    {
        /// <summary>
        /// Takes the user and a collection of roles and passes both on through a call to
        /// fillUserRoles on that user.
        /// </summary>
        public static void fillUserRoles(this ModelUser modeluser, System.Collections.Generic.ICollection<UserRole> UserRoles)
        {
            modeluser.fillUserRoles(UserRoles);
        }

        /// <summary>
        /// Every permission check here goes through WorkContext.CurrentUser, not the modeluser
        /// argument, so the result depends on which user WorkContext holds when this runs.
        /// </summary>
        public static void ApplyUserRoles(this ModelUser modeluser)
        {
            // These two run before the financial year check, so the form switches to the logged-in
            // state even when the dialog branch is taken.
            Advanced_JALDELIX.View.FRM_Main.getMainForm.BVCbtnLogout.Enabled = true;
            Advanced_JALDELIX.View.FRM_Main.getMainForm.BVCbtnLogin.Enabled = false;
            
            // With no open financial year, none of the permission-based settings below are applied
            // on this call.
            if (WorkContext.CurrentFinancialYear==null)
            {
                MessageBox.Show("لابد  من فتح سنة مالية للفترة الحالية", "تنبيه", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // ShowDialog blocks until the financial year form closes, and then the method
                // returns without enabling change-login or About.
                Advanced_JALDELIX.View.FRM_FinancialYear.getFRM_FinancialYear.ShowDialog();
            }
            else
            {
                // These two are enabled only once a financial year exists, so they stay in their
                // earlier state in the dialog branch.
                Advanced_JALDELIX.View.FRM_Main.getMainForm.btnChangeLogin.Enabled = true;
                Advanced_JALDELIX.View.FRM_Main.getMainForm.btnMenuAbout.Enabled = true;


                // Each top-level ribbon page is shown or hidden by its own Menu permission,
                // independently of the buttons inside it.
                Advanced_JALDELIX.View.FRM_Main.getMainForm.ribbonPageالرئيسية.Visible =
                    WorkContext.CurrentUser.checkPermission(Advanced_JALDELIX.Tables.EnumUserRoles.MenuMain);
                Advanced_JALDELIX.View.FRM_Main.getMainForm.ribbonPageمبيعات_مشتريات.Visible =
                    WorkContext.CurrentUser.checkPermission(Advanced_JALDELIX.Tables.EnumUserRoles.MenuPurchaseSale);
                Advanced_JALDELIX.View.FRM_Main.getMainForm.ribbonPageالمخازن.Visible =
                    WorkContext.CurrentUser.checkPermission(Advanced_JALDELIX.Tables.EnumUserRoles.MenuStock);
                Advanced_JALDELIX.View.FRM_Main.getMainForm.ribbonPageايرادات.Visible =
                    WorkContext.CurrentUser.checkPermission(Advanced_JALDELIX.Tables.EnumUserRoles.MenuIncomeExpense);
                Advanced_JALDELIX.View.FRM_Main.getMainForm.ribbonPageالحسابات.Visible =
                    WorkContext.CurrentUser.checkPermission(Advanced_JALDELIX.Tables.EnumUserRoles.MenuAccounts);
                Advanced_JALDELIX.View.FRM_Main.getMainForm.ribbonPageالاعدادات.Visible =
                    WorkContext.CurrentUser.checkPermission(Advanced_JALDELIX.Tables.EnumUserRoles.MenuSetting);
               
                Advanced_JALDELIX.View.FRM_Main.getMainForm.rpgReports.Visible =
                    WorkContext.CurrentUser.checkPermission(Advanced_JALDELIX.Tables.EnumUserRoles.MenuReports);
                Advanced_JALDELIX.View.FRM_Main.getMainForm.ribbonPageالموظفين.Visible =
                    WorkContext.CurrentUser.checkPermission(Advanced_JALDELIX.Tables.EnumUserRoles.MenuEmployee);
                Advanced_JALDELIX.View.FRM_Main.getMainForm.ribbonPageالضمانات.Visible =
                    WorkContext.CurrentUser.checkPermission(Advanced_JALDELIX.Tables.EnumUserRoles.MenuWarrenty);

                // Backup and restore are gated on Enabled here and again on Visible further down,
                // so without the permission the button is both disabled and hidden.
                Advanced_JALDELIX.View.FRM_Main.getMainForm.BVCbtnBackup.Enabled = WorkContext.CurrentUser.checkPermission(Advanced_JALDELIX.Tables.EnumUserRoles.dbBackUp);
                Advanced_JALDELIX.View.FRM_Main.getMainForm.BVCbtnRestore.Enabled = WorkContext.CurrentUser.checkPermission(Advanced_JALDELIX.Tables.EnumUserRoles.dbRestore);


                // Bar items use BarItemVisibility rather than a bool: a granted permission maps to
                // Always and a missing one to Never. For example, a user with CustomerView but not
                // CustomerNew sees only the customer list button.
                Advanced_JALDELIX.View.FRM_Main.getMainForm.btnNewCustomer.Visibility = WorkContext.CurrentUser.checkPermission(Advanced_JALDELIX.Tables.EnumUserRoles.CustomerNew) ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
                Advanced_JALDELIX.View.FRM_Main.getMainForm.btnCustomerList.Visibility = WorkContext.CurrentUser.checkPermission(Advanced_JALDELIX.Tables.EnumUserRoles.CustomerView) ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;

                Advanced_JALDELIX.View.FRM_Main.getMainForm.btnSalesInvoice.Visibility = WorkContext.CurrentUser.checkPermission(Advanced_JALDELIX.Tables.EnumUserRoles.SalesInvoiceNew) ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
                Advanced_JALDELIX.View.FRM_Main.getMainForm.btnSalesInvoiceList.Visibility = WorkContext.CurrentUser.checkPermission(Advanced_JALDELIX.Tables.EnumUserRoles.SalesInvoiceView) ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
                // The group is hidden only when all four customer and sales permissions are
                // missing. A user holding just SalesInvoiceView keeps the group, which then shows
                // that single button.
                if (!WorkContext.CurrentUser.checkPermission(Advanced_JALDELIX.Tables.EnumUserRoles.CustomerNew) &&
                !WorkContext.CurrentUser.checkPermission(Advanced_JALDELIX.Tables.EnumUserRoles.CustomerView) &&
                !WorkContext.CurrentUser.checkPermission(Advanced_JALDELIX.Tables.EnumUserRoles.SalesInvoiceNew) &&
                !WorkContext.CurrentUser.checkPermission(Advanced_JALDELIX.Tables.EnumUserRoles.SalesInvoiceView)
                )
                    Advanced_JALDELIX.View.FRM_Main.getMainForm.ribbonPageGroupالرئيسية_العملاءوالمبيعات.Visible = false;
                else Advanced_JALDELIX.View.FRM_Main.getMainForm.ribbonPageGroupالرئيسية_العملاءوالمبيعات.Visible = true;


                // Incoming receipts follow the same pattern, with separate permissions for
                // creating a new receipt and for viewing the list.
                Advanced_JALDELIX.View.FRM_Main.getMainForm.btnReceiptIn.Visibility = WorkContext.CurrentUser.checkPermission(Advanced_JALDELIX.Tables.EnumUserRoles.ReceiptInNew) ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
                Advanced_JALDELIX.View.FRM_Main.getMainForm.btnReceiptInList.Visibility = WorkContext.CurrentUser.checkPermission(Advanced_JALDELIX.Tables.EnumUserRoles.ReceiptInView) ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;

                Advanced_JALDELIX.View.FRM_Main.getMainForm.btnReceiptOut.Visibility = WorkContext.CurrentUser.checkPermission(Advanced_JALDELIX.Tables.EnumUserRoles.ReceiptOutNew) ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
                Advanced_JALDELIX.View.FRM_Main.getMainForm.btnReceiptOutList.Visibility = WorkContext.CurrentUser.checkPermission(Advanced_JALDELIX.Tables.EnumUserRoles.ReceiptOutView) ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;

                // The receipts group disappears only when none of the four receipt-in and
                // receipt-out permissions is granted. Granting any one of them keeps the group
                // shown.
                if
                    (!WorkContext.CurrentUser.checkPermission(Advanced_JALDELIX.Tables.EnumUserRoles.ReceiptInNew) &&
                !WorkContext.CurrentUser.checkPermission(Advanced_JALDELIX.Tables.EnumUserRoles.ReceiptInView) &&
                !WorkContext.CurrentUser.checkPermission(Advanced_JALDELIX.Tables.EnumUserRoles.ReceiptOutNew) &&
                !WorkContext.CurrentUser.checkPermission(Advanced_JALDELIX.Tables.EnumUserRoles.ReceiptOutView)
                )
               Advanced_JALDELIX.View.FRM_Main.getMainForm.ribbonPageGroupالرئيسية_السندات.Visible = false;
                else Advanced_JALDELIX.View.FRM_Main.getMainForm.ribbonPageGroupالرئيسية_السندات.Visible = true;

            
                // Vendor buttons are checked one by one, the same way as the customer buttons.
                Advanced_JALDELIX.View.FRM_Main.getMainForm.btnNewVendor.Visibility = WorkContext.CurrentUser.checkPermission(Advanced_JALDELIX.Tables.EnumUserRoles.VendorNew) ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
                Advanced_JALDELIX.View.FRM_Main.getMainForm.btnVendorList.Visibility = WorkContext.CurrentUser.checkPermission(Advanced_JALDELIX.Tables.EnumUserRoles.VendorView) ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;


                Advanced_JALDELIX.View.FRM_Main.getMainForm.btnPurchase.Visibility = WorkContext.CurrentUser.checkPermission(Advanced_JALDELIX.Tables.EnumUserRoles.PurchaseNew) ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
                Advanced_JALDELIX.View.FRM_Main.getMainForm.btnPurchaseList.Visibility = WorkContext.CurrentUser.checkPermission(Advanced_JALDELIX.Tables.EnumUserRoles.PurchaseView) ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never; 
               

                // The vendor and purchase group is hidden only when VendorNew, VendorView,
                // PurchaseNew and PurchaseView all fail. Otherwise it is shown with whichever of
                // its buttons are visible.
                if
                    (!WorkContext.CurrentUser.checkPermission(Advanced_JALDELIX.Tables.EnumUserRoles.VendorNew) &&
                !WorkContext.CurrentUser.checkPermission(Advanced_JALDELIX.Tables.EnumUserRoles.VendorView) &&
                !WorkContext.CurrentUser.checkPermission(Advanced_JALDELIX.Tables.EnumUserRoles.PurchaseNew) &&
                !WorkContext.CurrentUser.checkPermission(Advanced_JALDELIX.Tables.EnumUserRoles.PurchaseView)
                )
                    Advanced_JALDELIX.View.FRM_Main.getMainForm.ribbonPageGroupالرئيسية_الموردون_والمشتريات.Visible = false;
                else Advanced_JALDELIX.View.FRM_Main.getMainForm.ribbonPageGroupالرئيسية_الموردون_والمشتريات.Visible = true;



                // Product new and list buttons each follow their own permission.
                Advanced_JALDELIX.View.FRM_Main.getMainForm.btnProduct.Visibility = WorkContext.CurrentUser.checkPermission(Advanced_JALDELIX.Tables.EnumUserRoles.ProductNew) ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
                Advanced_JALDELIX.View.FRM_Main.getMainForm.btnProductList.Visibility = WorkContext.CurrentUser.checkPermission(Advanced_JALDELIX.Tables.EnumUserRoles.ProductView) ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
                // This group holds just two buttons, so it is hidden only when both ProductNew and
                // ProductView are missing.
                if(
                    !WorkContext.CurrentUser.checkPermission(Advanced_JALDELIX.Tables.EnumUserRoles.ProductNew) && 
                    !WorkContext.CurrentUser.checkPermission(Advanced_JALDELIX.Tables.EnumUserRoles.ProductView))
                Advanced_JALDELIX.View.FRM_Main.getMainForm.ribbonPageGroupالرئيسية_المنتجات.Visible = false;
                else Advanced_JALDELIX.View.FRM_Main.getMainForm.ribbonPageGroupالرئيسية_المنتجات.Visible = true;


                // The reports group gets the same MenuReports result as earlier, so this
                // assignment leaves its state unchanged.
                Advanced_JALDELIX.View.FRM_Main.getMainForm.rpgReports.Visible =
                    WorkContext.CurrentUser.checkPermission(Advanced_JALDELIX.Tables.EnumUserRoles.MenuReports);
                // Together with the Enabled settings above, a user without dbBackUp or dbRestore
                // ends up with that button hidden as well as disabled.
                Advanced_JALDELIX.View.FRM_Main.getMainForm.BVCbtnBackup.Visible = WorkContext.CurrentUser.checkPermission(Advanced_JALDELIX.Tables.EnumUserRoles.dbBackUp);
                Advanced_JALDELIX.View.FRM_Main.getMainForm.BVCbtnRestore.Visible = WorkContext.CurrentUser.checkPermission(Advanced_JALDELIX.Tables.EnumUserRoles.dbRestore);
            }
        }
    
}
}
