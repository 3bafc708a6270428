/*
 * Checks that the main window, opened with no licence file on disk, reports itself unlicensed,
 * holds no configurations and hides the licence-only bar items, ribbon page and ribbon group. The
 * window is closed in finally so it does not stay open for later tests in the shared db
 * collection.
 */
using System.IO;
using Advanced_JALDELIX.View;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using Xunit;
using Z.Data.API;
using Z.Data.Core;
using static Advanced_JALDELIX.Tests.Screens;

namespace Advanced_JALDELIX.Tests
{
    [Collection("db")]
    public class MainWindowTests
    {
        [Fact]
        public void Without_a_licence_file_the_main_window_starts_unlicensed()
        {
            File.Delete(LicenseAndConfigurationsApiService.FilePath);
            // The cached licence state is cleared too, so the check on its Configurations below
            // sees what was loaded once the file was gone.
            WorkContext.LicenseAndConfigurations = null;

            FRM_Main main = FRM_Main.getMainForm;
            try
            {
                Assert.False(LicenseAndConfigurationsApiService.IsLicensed());
                Assert.Empty(WorkContext.LicenseAndConfigurations.Configurations);
                // Each named bar item must be set to Never, not merely disabled, for the window to
                // count as unlicensed.
                foreach (string item in new[] { "BtnVendorProducts", "btnPurchaseOrderPrepare", "btnPurchaseOrder", "btnSalesInvoiceReturn", "btnPurchaseReturn", "btnProductAttribute", "btnFinancialYear", "btnCurrency", "btnRPTIncomeStatement", "btnRPTTrialBalance" })
                    Assert.Equal(BarItemVisibility.Never, Field<BarItem>(main, item).Visibility);
                Assert.False(Field<RibbonPage>(main, "ribbonPageFixData").Visible);
                Assert.False(Field<RibbonPageGroup>(main, "rbgSalesReturns").Visible);
            }
            finally
            {
                main.Close();
            }
        }
    }
}
