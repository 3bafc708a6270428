/*
 * Exercises the warranty screens against the real database. SoldWithWarranty creates a category, a
 * product with a 365-day warranty, a customer and a sales invoice dated ten days back. The tests
 * search for that sale, record a claim, and move a claim through the vendor steps and back one
 * step. Grid rows are found through the column bound to ID and are made current after the tab
 * holding their grid is selected. Results are confirmed by reading the Warrenties and Transactions
 * tables afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Advanced_JALDELIX.Controller;
using Advanced_JALDELIX.Model;
using Advanced_JALDELIX.View;
using Xunit;
using Z.Data.Core;
using Z.Data.Model;

namespace Advanced_JALDELIX.Tests
{
    /// <summary>
    /// Shares the SignedIn fixture, so WorkContext.CurrentBranch and CurrentCompany are set when
    /// the invoice is built.
    /// </summary>
    [Collection("db")]
    public class WarrantyTests
    {
        /// <summary>A product with a year's warranty, sold ten days ago to a new customer under a serial, as a saved sales invoice leaves it.</summary>
        static SalesInvoiceDetail SoldWithWarranty()
        {
            int categoryId = new CategoryController().add(new ProductCategory { Name = SignedIn.Unique("أجهزة"), IsActive = true });
            // One master unit of value 1 serves both buying and selling. No opening balance or
            // serials are given, so the serial exists only on the invoice line.
            long productId = new ProductService().add(new ModelPrepareProduct
            {
                Product = new Product { Name = SignedIn.Unique("لاب توب"), Code = SignedIn.Unique("W"), ProductCategoryId = categoryId, ProductOptionId = 1, PricingMethod = 1, IsActive = true, EnterDate = DateTime.Today, IsWarrenty = true, WarrentyperiodInDays = 365 },
                Units = new List<ModelProductUnit> { new ModelProductUnit { UnitId = 2, IsMaster = true, Value = 1, IsMasterBuy = true, IsMasterSale = true } },
                ProductStoreOpeningBalance = new List<ModelProductOpeningBalance>(),
                ProductSerials = new List<ModelProductSerial>()
            });
            long customerId = new CustomerService().add(SignedIn.Unique("عميل"), 0, "", "", "", 0, DateTime.Today, "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", false, "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", 1, 0, 1);
            using (var db = new AdvancedJALDELIX_WinFormsEntities())
            {
                // The invoice is written straight to the database and dated ten days back. The
                // remaining warranty is therefore 365 - 10 = 355 days, which the first test
                // checks.
                var header = new SalesInvoiceHeader { CustomerId = (int)customerId, BranchId = WorkContext.CurrentBranch.Id, CompanyId = WorkContext.CurrentCompany.Id, Number = "1", Date = DateTime.Today.AddDays(-10), TotalBefore = 100, TotalAfter = 100, Paid = 100, IsFullPaid = true };
                // The serial has its space removed and a unique suffix, so a search by serial
                // matches only this sale.
                var detail = new SalesInvoiceDetail { ProductId = productId, StoreId = 1, UnitId = 2, Count = 1, Price = 100, Total = 100, Serial = SignedIn.Unique("SN").Replace(" ", "") };
                header.SalesInvoiceDetails.Add(detail);
                db.SalesInvoiceHeaders.Add(header);
                db.SaveChanges();
                // The detail is reloaded with Product and the header's Customer included, so
                // callers can read those navigation properties after the context is disposed.
                return db.SalesInvoiceDetails.Include("Product").Include("SalesInvoiceHeader.Customer").Single(x => x.Id == detail.Id);
            }
        }

        static DataGridViewCell Row(DataGridView dgv, long id)
        {
            // Finds the column bound to ID and returns that column's cell in the row whose value
            // equals the id, or null when the grid does not show it. Single throws unless exactly
            // one column is bound to ID, and SingleOrDefault throws if two rows share the id.
            int column = dgv.Columns.Cast<DataGridViewColumn>().Single(c => c.DataPropertyName == "ID").Index;
            return dgv.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[column]).SingleOrDefault(c => Convert.ToInt64(c.Value) == id);
        }

        static void Choose(DataGridView dgv, long id)
        {
            ((TabControl)dgv.Parent.Parent).SelectedTab = (TabPage)dgv.Parent;
            // The grid's parent is taken as a TabPage and its grandparent as a TabControl. That
            // tab is selected before the row is made current, so a null cell here means the id is
            // not listed.
            dgv.CurrentCell = Row(dgv, id);
        }

        static bool Shows(DataGridView dgv, long id) => Row(dgv, id) != null;

        [Fact]
        public void A_sold_product_is_found_by_serial_or_by_name_and_customer_and_its_claim_is_recorded()
        {
            SalesInvoiceDetail sold = SoldWithWarranty();
            FRM_WarrentySearch search = new FRM_WarrentySearch();
            search.Show();
            try
            {
                DataGridView found = Screens.Control<DataGridView>(search, "dgvSalesInvoiceDetails");
                Screens.Control<TextBox>(search, "tbProductName").Text = sold.Product.Name;
                Screens.Control<ComboBox>(search, "cbCustomer").SelectedValue = sold.SalesInvoiceHeader.CustomerId;
                Screens.Control<Button>(search, "btnSearch").PerformClick();
                // The fresh product name limits the name-and-customer search to the one line of
                // this sale.
                Assert.Equal(1, found.Rows.Count);

                // The name box is emptied, so the serial search below stands on its own.
                Screens.Control<TextBox>(search, "tbProductName").Text = "";
                Screens.Control<TextBox>(search, "tbSerial").Text = sold.Serial;
                Screens.Control<Button>(search, "btnSearchBySerial").PerformClick();
                Assert.Equal(sold.Serial, found.Rows[0].Cells["السريال"].Value);
                // The shipping cost is expected to be saved as a WTY transaction for the claim
                // with that amount.
                Screens.Control<TextBox>(search, "tbShippingCost").Text = "25";
                Assert.StartsWith("تم تسجيل الضمان بنجاح", Screens.Run(() => Screens.Control<Button>(search, "btnAdd").PerformClick()).Single());
            }
            finally
            {
                search.Close();
            }

            using (var db = new AdvancedJALDELIX_WinFormsEntities())
            {
                Warrenty claim = db.Warrenties.Single(x => x.Serial == sold.Serial);
                Assert.Equal(sold.SalesInvoiceHeader.CustomerId, claim.CustomerId);
                // The expiry is the sale date plus 365 days. The remaining duration is 365 minus
                // the ten days since the sale, stored as text.
                Assert.Equal(sold.SalesInvoiceHeader.Date.AddDays(365), claim.WarrentyExpireDateForCustomer);
                Assert.Equal("355 يوم", claim.AvaliableDurationInWarrentyForCustomer);
                Assert.Equal(25, db.Transactions.Single(x => x.ActionType == "WTY" && x.ActionId == claim.Id).Amount);
            }
        }

        [Fact]
        public void A_claim_chosen_from_a_search_by_name_keeps_the_sold_serial_and_not_the_text_left_in_the_serial_box()
        {
            SalesInvoiceDetail sold = SoldWithWarranty();
            FRM_WarrentySearch search = new FRM_WarrentySearch();
            search.Show();
            try
            {
                // Partial text left in the serial box must not end up on the claim. The claim
                // takes the serial of the sales line found by name.
                Screens.Control<TextBox>(search, "tbSerial").Text = "SN";
                Screens.Control<TextBox>(search, "tbProductName").Text = sold.Product.Name;
                Screens.Control<Button>(search, "btnSearch").PerformClick();
                Screens.Run(() => Screens.Control<Button>(search, "btnAdd").PerformClick());
            }
            finally
            {
                search.Close();
            }
            using (var db = new AdvancedJALDELIX_WinFormsEntities())
                Assert.Equal(sold.Serial, db.Warrenties.Single(x => x.ProductId == sold.ProductId).Serial);
        }

        [Fact]
        public void A_claim_goes_to_the_vendor_comes_back_to_the_customer_and_can_be_taken_back_a_step()
        {
            SalesInvoiceDetail sold = SoldWithWarranty();
            // The claim is created through the controller. The test expects it to start in the
            // first grid, dgvRecipt.
            long id = new WarrentyController().add(new Warrenty { CustomerId = sold.SalesInvoiceHeader.CustomerId, ProductId = sold.ProductId, Serial = sold.Serial, WarrentyReciptDateFromCustomer = DateTime.Today, ExpectedDeliveryDateForCustomer = DateTime.Today.AddDays(7), WarrentyExpireDateForCustomer = DateTime.Today.AddDays(355) });

            var employee = new Employee { Name = SignedIn.Unique("موظف"), IsActive = true };
            using (var db = new AdvancedJALDELIX_WinFormsEntities())
            {
                db.Employees.Add(employee);
                db.SaveChanges();
            }

            FRM_WarrentySendToVendor screen = FRM_WarrentySendToVendor.getFRM_WarrentyDeliveryToVendor;
            screen.Show();
            try
            {
                // Grids are in step order. Each of the three step buttons moves the claim from
                // grids[i] to grids[i + 1].
                var grids = new[] { "dgvRecipt", "dgvSend", "dgvReciptFromVendor", "dgvDelivered" }.Select(x => Screens.Control<DataGridView>(screen, x)).ToArray();
                var steps = new[] { "btnSendToVendor", "btnReciptFromVendor", "btnDeliverToCustomer" };
                Choose(grids[0], id);
                // Sending without an employee is refused, and the claim stays in the first grid.
                Assert.Equal(new[] { "يرجى اختيار الموظف المسئول عن الارسال" }, Screens.Run(() => Screens.Control<Button>(screen, "btnSendToVendor").PerformClick()));
                Assert.True(Shows(grids[0], id));
                Screens.Control<ComboBox>(screen, "cbEmployee").SelectedValue = employee.Id;
                // The employee and the cost are set once before the loop. The checks after the
                // loop show that the send step recorded both.
                Screens.Control<TextBox>(screen, "tbSendCost").Text = "40";
                // For example, i = 0 runs btnSendToVendor and moves the claim from dgvRecipt to
                // dgvSend, and i = 2 runs btnDeliverToCustomer and ends in dgvDelivered.
                for (int i = 0; i < steps.Length; i++)
                {
                    Choose(grids[i], id);
                    Assert.Equal(new[] { "تم الحفظ بنجاح" }, Screens.Run(() => Screens.Control<Button>(screen, steps[i]).PerformClick()));
                    Assert.False(Shows(grids[i], id));
                    Assert.True(Shows(grids[i + 1], id));
                }
                DataGridViewRow delivered = Row(grids[3], id).OwningRow;
                // The delivered row must carry the sold serial and the customer's name, read
                // through the columns' bound property names.
                Assert.Equal(new[] { sold.Serial, sold.SalesInvoiceHeader.Customer.Name }, new[] { "Serial", "CustomerName" }.Select(p => (string)delivered.Cells.Cast<DataGridViewCell>().Single(c => c.OwningColumn.DataPropertyName == p).Value));
                using (var db = new AdvancedJALDELIX_WinFormsEntities())
                {
                    // add returned a long, and the claim's key is found with an int.
                    Warrenty claim = db.Warrenties.Find((int)id);
                    Assert.True(claim.IsSendToVendor && claim.IsReciptFromVendor && claim.IsReciptToCustomer);
                    Assert.Equal(40, claim.WarrentySendCostToVendor);
                    Assert.Equal(employee.Id, claim.EmployeeId);
                }

                FRM_WarrentyQueries queries = new FRM_WarrentyQueries();
                queries.Show();
                // Choosing a status refilters the query grid. A fully delivered claim shows under
                // AllReciptedToCustomer but not under AllSendedToVendor.
                Screens.Control<ComboBox>(queries, "cbStatus").SelectedItem = WarrentyStatus.AllReciptedToCustomer;
                Assert.True(Shows(Screens.Control<DataGridView>(queries, "dgvWarrenties"), id));
                Screens.Control<ComboBox>(queries, "cbStatus").SelectedItem = WarrentyStatus.AllSendedToVendor;
                Assert.False(Shows(Screens.Control<DataGridView>(queries, "dgvWarrenties"), id));
                queries.Close();

                Choose(grids[3], id);
                // Taking back the delivery returns the claim to the third grid and clears
                // IsReciptToCustomer in the database.
                Screens.Run(() => Screens.Control<Button>(screen, "btnDeleteDelivery").PerformClick());
                Assert.True(Shows(grids[2], id));
                using (var db = new AdvancedJALDELIX_WinFormsEntities())
                    Assert.False(db.Warrenties.Find((int)id).IsReciptToCustomer);
            }
            finally
            {
                screen.Close();
            }
        }
    }
}
