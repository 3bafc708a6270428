/*
 * Drives the customer, sales invoice and sales return screens the way a user does, using the
 * Screens helpers. Set fills a control, Handle calls an event handler, and Run returns the texts
 * of the message boxes a handler shows, so each test compares those texts with the Arabic messages
 * the screens produce. After each save or delete, a new AdvancedJALDELIX_WinFormsEntities context
 * reads the stock rows, serial states, journal lines and transactions back. Two tests call
 * SalesInvoiceService or SalesInvoiceReturnService directly rather than a screen. Each test first
 * builds its own store, product and customer through the helpers in the first region.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Advanced_JALDELIX.Controller;
using Advanced_JALDELIX.Model;
using Advanced_JALDELIX.View;
using Xunit;
using Z.Data.Model;
using static Advanced_JALDELIX.Tests.Screens;

namespace Advanced_JALDELIX.Tests
{
    /// <summary>
    /// xUnit runs tests in the same collection one after another, so these tests never run in
    /// parallel with the other tests in the "db" collection that use the same database.
    /// </summary>
    [Collection("db")]
    public class SalesTests
    {
        #region rows the tests make
        /// <summary>
        /// Returns the new store's id. The sales tests use it both as the StoreId on stock and
        /// detail rows and to find the store's AccountChartId for balance checks.
        /// </summary>
        static int MakeStore() => new CLS_Store().add(SignedIn.Unique("مخزن"), "1", "", "", "", "", true, new DateTime(2026, 1, 1), 0);

        /// <summary>A product (ProductOptionId 3: with serials) with an opening stock in the store; level 1 sells at 15, level 3 at 12.</summary>
        static Product MakeProduct(int storeId, double quantity, double cost, params string[] serials)
        {
            // Unit 2 is the only unit and the master one, with Value 1, so quantities and opening
            // stock are counted in the smallest unit. Callers read Id and Code from the returned
            // product object after the service has saved it.
            var product = new Product { Name = SignedIn.Unique("شاشة"), Code = SignedIn.Unique("P"), ProductCategoryId = new CategoryController().add(new ProductCategory { Name = SignedIn.Unique("أجهزة"), IsActive = true }), ProductOptionId = 3, PricingMethod = 1, IsActive = true, EnterDate = DateTime.Today,
                Level1CalculationTypeId = 1, Level1Value = 15, Level3CalculationTypeId = 1, Level3Value = 12 };
            // One opening balance row in the store gives the product quantity × cost of stock. For
            // example, 10 at cost 8 puts 80 into the store's account, which the invoice test later
            // checks. Each serial is registered in the same store and unit.
            long id = new ProductService().add(new ModelPrepareProduct
            {
                Product = product,
                Units = new List<ModelProductUnit> { new ModelProductUnit { UnitId = 2, IsMaster = true, Value = 1, IsMasterBuy = true, IsMasterSale = true } },
                ProductStoreOpeningBalance = new List<ModelProductOpeningBalance> { new ModelProductOpeningBalance { StoreId = storeId, UnitId = 2, Cost = cost, UnitValue = 1, Quantity = quantity } },
                ProductSerials = serials.Select(x => new ModelProductSerial { StoreId = storeId, UnitId = 2, Serial = x }).ToList()
            });
            // A zero id means the service refused the product, so the test stops here rather than
            // failing later with a confusing stock error.
            Assert.NotEqual(0, id);
            return product;
        }

        /// <summary>
        /// level becomes the customer's sale price level, which picks the product's Level1 or
        /// Level3 price (15 or 12). paymentType 1 is the case the refused-invoice test shows to be
        /// cash only. The default of 2 lets an invoice stay partly unpaid.
        /// </summary>
        static Customer MakeCustomer(int level, int paymentType = 2)
        {
            // The service takes its fields positionally. Most are left empty, and only the name,
            // the payment type and the level matter to these tests.
            string e = string.Empty;
            long id = new CustomerService().add(SignedIn.Unique("عميل"), 0, e, e, e, 0, new DateTime(2026, 1, 1), e, e, e, e, e, e, e, e, e, e, e, e, e, e, e, e, e, e, true, e, e, e, e, e, e, e, e, e, e, e, e, e, e, e, e, e, paymentType, 0, level);
            // The customer is read back in a new context so that its AccountChartId is known for
            // the balance checks.
            return new AdvancedJALDELIX_WinFormsEntities().Customers.Find((int)id);
        }

        /// <summary>
        /// The balance counts a debit as positive and a credit as negative. For example, a customer
        /// debited 40 and credited 10 has a balance of 30, and an account only credited 250 has
        /// −250.
        /// </summary>
        static double Balance(AdvancedJALDELIX_WinFormsEntities db, int accountChartId) =>
            db.JournalEntryDetails.Where(x => x.AccountChartId == accountChartId).ToList().Sum(x => x.Debit - x.Credit);
        #endregion

        #region customers
        /// <summary>
        /// Fills the customer screen, saves it, saves it again with a different opening balance,
        /// and then finds the customer in the customer list.
        /// </summary>
        [Fact]
        public void A_customer_typed_into_the_screen_is_saved_with_its_account_and_opening_entry_and_listed()
        {
            string name = SignedIn.Unique("عميل");
            FRM_Customer form = new FRM_Customer();
            try
            {
                // The New button resets the screen before typing, so the save below adds a new
                // customer rather than editing one.
                Run(() => Handle(form, "btnNew_Click"));
                Set(form, "tbName", name);
                Set(form, "tbMobile1", "0100");
                Set(form, "tbOpeningBalance", "250");
                Set(form, "cbPriceLevel", 3);
                Set(form, "cbPaymentType", 2);
                // Run answers each message box and returns its text, so one success message and no
                // other prompt is expected here.
                Assert.Equal(new[] { "لقد تم الحفظ بنجاح" }, Run(() => Handle(form, "btnSave_Click")));

                // After saving, the screen shows the new id in tbId. The test uses that id to look
                // the customer up.
                int id = int.Parse(Control<TextBox>(form, "tbId").Text);
                using (var db = new AdvancedJALDELIX_WinFormsEntities())
                {
                    Customer customer = db.Customers.Find(id);
                    Assert.Equal(name, customer.Name);
                    Assert.Equal(3, customer.SalePriceLevel);
                    Assert.Equal(2, customer.PaymentTypeID);
                    // Saving the customer also makes an account with the same name and links it
                    // through AccountChartId.
                    Assert.Equal(name, db.AccountCharts.Find(customer.AccountChartId).Name);
                    // The opening balance of 250 is posted as a debit on the customer's own
                    // account and recorded as an "Obc" transaction keyed by the customer id.
                    Assert.Equal(250, db.JournalEntryDetails.Where(x => x.AccountChartId == customer.AccountChartId).Sum(x => x.Debit));
                    Assert.Equal(250, db.Transactions.Single(x => x.ActionType == "Obc" && x.ActionId == id).Amount);
                }
                Assert.Equal("0", Control<Label>(form, "lblAllCredit").Text);

                // Saving again with 100 must replace the earlier opening entry. If the old entry
                // were kept, the debits would sum to 350, not 100.
                Set(form, "tbOpeningBalance", "100");
                Assert.Equal(new[] { "لقد تم الحفظ بنجاح" }, Run(() => Handle(form, "btnSave_Click")));
                using (var db = new AdvancedJALDELIX_WinFormsEntities())
                {
                    int account = db.Customers.Find(id).AccountChartId;
                    Assert.Equal(100, db.JournalEntryDetails.Where(x => x.AccountChartId == account).Sum(x => x.Debit));
                }

                FRM_CustomerList list = new FRM_CustomerList();
                list.Show();
                Set(list, "tbFilter", name);
                // The list only shows rows that match tbFilter after a refresh. Because the name
                // is unique, exactly one row is expected.
                Run(() => Handle(list, "btnRefresh_Click"));
                Assert.Equal(name, Control<DataGridView>(list, "dgvCustomers").Rows.Cast<DataGridViewRow>().Select(r => ((dgvCustomerList)r.DataBoundItem).Name).Single());
                // The list is disposed inside the try, so it is not disposed if an assertion
                // fails. The customer form is always disposed in finally.
                list.Dispose();
            }
            finally
            {
                form.Dispose();
            }
        }

        [Fact]
        public void A_customer_without_a_name_or_with_a_name_in_use_is_refused_and_nothing_is_saved()
        {
            string name = SignedIn.Unique("عميل");
            FRM_Customer form = new FRM_Customer();
            try
            {
                // The count is taken before any save, so the final check proves that only the one
                // valid save added a row.
                int before = new AdvancedJALDELIX_WinFormsEntities().Customers.Count();
                // With no name typed, the first save is refused. Only the start of the message is
                // compared, so text after it does not matter.
                Assert.StartsWith("اسم العميل لا يجب أن يكون فارغا", Run(() => Handle(form, "btnSave_Click")).Single());
                Set(form, "tbName", name);
                Run(() => Handle(form, "btnSave_Click"));
                Run(() => Handle(form, "btnNew_Click"));
                Set(form, "tbName", name);
                // The second customer has the same name, so it is refused with the duplicate
                // message.
                Assert.Equal(new[] { "اسم العميل موجود مسبقا .. لا يمكن تكرار البيانات" }, Run(() => Handle(form, "btnSave_Click")));
                Assert.Equal(before + 1, new AdvancedJALDELIX_WinFormsEntities().Customers.Count());
            }
            finally
            {
                form.Dispose();
            }
        }

        [Fact]
        public void Deleting_a_customer_takes_its_opening_balance_out_of_the_accounts()
        {
            FRM_Customer form = new FRM_Customer();
            try
            {
                // The opening balance of a customer is offset on the Capital integration account.
                // That account's balance is read before and after the delete.
                int capital = JournalEntryController.getIntegrationAccounts().Capital;
                Set(form, "tbName", SignedIn.Unique("عميل"));
                Set(form, "tbOpeningBalance", "250");
                Run(() => Handle(form, "btnSave_Click"));
                int id = int.Parse(Control<TextBox>(form, "tbId").Text);
                int account = new AdvancedJALDELIX_WinFormsEntities().Customers.Find(id).AccountChartId;
                double before = Balance(new AdvancedJALDELIX_WinFormsEntities(), capital);

                // Deleting asks for confirmation first. Run answers Yes, and the success message
                // follows.
                Assert.Equal(new[] { "هل تريد حذف العميل بالفعل ؟", "تمت عملية الحذف بنجاح ." }, Run(() => Handle(form, "btnDelete_Click")));
                using (var db = new AdvancedJALDELIX_WinFormsEntities())
                {
                    Assert.Null(db.Customers.Find(id));
                    Assert.False(db.Transactions.Any(x => x.ActionType == "Obc" && x.ActionId == id));
                    // The opening entry, its transaction and every journal line on the customer's
                    // account are removed together with the customer.
                    Assert.False(db.JournalEntryDetails.Any(x => x.AccountChartId == account));
                    // The credit of 250 that the opening balance put on Capital is taken away, so
                    // Capital's balance (debit − credit) rises by 250.
                    Assert.Equal(before + 250, Balance(db, capital));
                }
            }
            finally
            {
                form.Dispose();
            }
        }
        #endregion

        #region sales invoices
        /// <summary>
        /// Sells 4 of a product stocked 10 at cost 8 to a level 3 customer. It then checks the
        /// stock, the cost taken from the store's account, the unpaid remainder on the customer,
        /// and the invoice list.
        /// </summary>
        [Fact]
        public void A_sales_invoice_typed_into_the_screen_takes_the_stock_out_posts_its_entry_and_is_listed()
        {
            int storeId = MakeStore();
            Product product = MakeProduct(storeId, 10, 8);
            Customer customer = MakeCustomer(3);
            FRM_SalesInvoice form = new FRM_SalesInvoice();
            try
            {
                Set(form, "cbCustomer", customer.Id);
                Set(form, "cbStore", storeId);
                Set(form, "tbProductCode", product.Code);
                Run(() => Handle(form, "tbProductCode_KeyDown", null, new KeyEventArgs(Keys.Enter)));
                // Pressing Enter in the code box loads the product at the customer's level price.
                // Level 3 gives 12, not the level 1 price of 15.
                Assert.Equal("12", Control<TextBox>(form, "tbPrice").Text);
                Set(form, "tbQuantity", "4");
                Run(() => Handle(form, "btnAddLine_Click"));
                Set(form, "tbDiscountFixed", "8");
                Set(form, "tbPaid", "10");
                // 4 × 12 = 48, and the fixed discount of 8 brings the total to 40. Paying 10
                // leaves 30 owed.
                Assert.Equal("40", Control<Label>(form, "lblTotalAfter").Text);
                Assert.Equal(new[] { "لقد تم الحفظ بنجاح" }, Run(() => Handle(form, "btnSave_Click")));

                long id = long.Parse(Control<TextBox>(form, "tbId").Text);
                using (var db = new AdvancedJALDELIX_WinFormsEntities())
                {
                    SalesInvoiceHeader sh = db.SalesInvoiceHeaders.Include("SalesInvoiceDetails").Single(x => x.Id == id);
                    Assert.Equal(new[] { 4.0 }, sh.SalesInvoiceDetails.Select(x => x.Count));
                    Assert.Equal(40, sh.TotalAfter);
                    // 10 in stock less 4 sold leaves 6.
                    Assert.Equal(6, db.Stocks.Where(x => x.ProductId == product.Id).ToList().Sum(x => x.Debit - x.Credit));
                    // The store's account held the opening 10 × 8 = 80 and is credited with the
                    // cost of the goods sold, 4 × 8 = 32.
                    Assert.Equal(80 - 32, Balance(db, db.Stores.Find(storeId).AccountChartId));
                    // The customer owes the total of 40 less the 10 paid.
                    Assert.Equal(30, Balance(db, customer.AccountChartId));
                    long transactionId = db.Transactions.Single(x => x.ActionType == "Sa" && x.ActionId == id).Id;
                    var lines = db.JournalEntryHeaders.Include("JournalEntryDetails").Single(x => x.TransactionId == transactionId).JournalEntryDetails;
                    // The invoice's journal entry, found through its "Sa" transaction, must
                    // balance: its debits equal its credits.
                    Assert.Equal(lines.Sum(x => x.Debit), lines.Sum(x => x.Credit));
                }

                FRM_SalesInvoiceList list = new FRM_SalesInvoiceList();
                list.loadGridControl_DataSource();
                // The list's CustomerId column holds the customer's name, and Remained holds the
                // unpaid 30.
                Assert.Contains(((List<dgvSalesInvoiceList>)list.gControl.DataSource), x => x.SalesInvoiceHeaderID == id && x.CustomerId == customer.Name && x.Remained == 30);
                list.Dispose();
            }
            finally
            {
                form.Dispose();
            }
        }

        /// <summary>A later lot of the product in the store, as a purchase leaves it.</summary>
        static void AddLot(Product product, int storeId, double quantity, double price)
        {
            // Adds the stock row directly, with no purchase invoice. It reuses the transaction of
            // the product's first stock row so the row has a TransactionId, and it is dated
            // tomorrow so it comes after the opening lot.
            using (var db = new AdvancedJALDELIX_WinFormsEntities())
            {
                db.Stocks.Add(new Stock { ProductId = product.Id, StoreId = storeId, UnitId = 2, Debit = quantity, Debit_SmallestUnit = quantity, Price = price, Price_SmallestUnit = price,
                    Date = DateTime.Today.AddDays(1), Description = "فاتورة شراء", TransactionId = db.Stocks.First(x => x.ProductId == product.Id).TransactionId });
                db.SaveChanges();
            }
        }

        /// <summary>
        /// Runs once with each value of FastSalesInvoice, so that both ways of saving must give the
        /// same stock rows, serial states and journal lines.
        /// </summary>
        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void Both_ways_of_saving_take_lots_first_in_first_out_charge_each_store_its_cost_and_mark_serials_sold(bool fastSalesInvoice)
        {
            // Product 1 in store 1 has an opening lot of 3 at cost 8 and a later lot of 5 at cost
            // 10. Product 2 in store 2 has 4 at cost 7. The customer is at level 1.
            int store1 = MakeStore(), store2 = MakeStore();
            string s1 = SignedIn.Unique("S"), s2 = SignedIn.Unique("S");
            Product product1 = MakeProduct(store1, 3, 8, s1, s2, "S3");
            AddLot(product1, store1, 5, 10);
            Product product2 = MakeProduct(store2, 4, 7);
            Customer customer = MakeCustomer(1);
            var service = new SalesInvoiceService();
            var sh = new SalesInvoiceHeader { CustomerId = customer.Id, CustomerName = customer.Name, BranchId = Z.Data.Core.WorkContext.CurrentBranch.Id, CompanyId = Z.Data.Core.WorkContext.CurrentCompany.Id,
                Number = "A-0012", Date = new DateTime(2026, 3, 1), Note = "", TotalBefore = 120, TotalDiscount = 0, TotalAfter = 120, Paid = 120 };
            var sid = new List<SalesInvoiceDetail>
            {
                new SalesInvoiceDetail { ProductId = product2.Id, StoreId = store2, UnitId = 2, Count = 2, Price = 15, Total = 30, Serial = "" },
                new SalesInvoiceDetail { ProductId = product1.Id, StoreId = store1, UnitId = 2, Count = 6, Price = 15, Total = 90, Serial = s1 + "," + s2 }
            };

            // The setting is global state, so it is set back to false in finally. That way the
            // next test sees the default even if add throws.
            Z.Data.Core.WorkContext.SysSetting.FastSalesInvoice = fastSalesInvoice;
            long id;
            try
            {
                id = service.add(sh, sid);
            }
            finally
            {
                Z.Data.Core.WorkContext.SysSetting.FastSalesInvoice = false;
            }
            Assert.NotEqual(0, id);

            using (var db = new AdvancedJALDELIX_WinFormsEntities())
            {
                Assert.Equal("A-0012", db.SalesInvoiceHeaders.Find(id).Number);
                long transactionId = db.Transactions.Single(x => x.ActionType == "Sa" && x.ActionId == id).Id;
                var credits = db.Stocks.Where(x => x.TransactionId == transactionId && x.ProductId == product1.Id).OrderBy(x => x.Price).ToList();
                // The sale leaves one credit row per lot taken, with 3 at the older price 8 and 3
                // at 10. This is the first-in first-out order.
                Assert.Equal(new[] { 3.0, 3.0 }, credits.Select(x => x.Credit));
                Assert.Equal(new[] { 8.0, 10.0 }, credits.Select(x => x.Price));
                // 3 + 5 in stock less 6 sold leaves 2, both in the stock rows and in the product's
                // stored available quantity.
                Assert.Equal(2, db.Stocks.Where(x => x.ProductId == product1.Id).ToList().Sum(x => x.Debit - x.Credit));
                Assert.Equal(2, db.Products.Find(product1.Id).ProductAvailableQuantity_SmallestUnit);
                // ProductStateId 2 marks the sold serials: exactly s1 and s2. The third serial
                // stays available.
                Assert.Equal(new[] { s1, s2 }.OrderBy(x => x), db.ProductSerials.Where(x => x.ProductId == product1.Id && x.ProductStateId == 2).Select(x => x.Serial).OrderBy(x => x).ToList());

                var lines = db.JournalEntryHeaders.Include("JournalEntryDetails").Single(x => x.TransactionId == transactionId).JournalEntryDetails;
                // Each store's account is credited with the cost of its own goods. Store 1 gives 3
                // × 8 + 3 × 10 = 54, and store 2 gives 2 × 7 = 14.
                Assert.Equal(54, lines.Single(x => x.AccountChartId == db.Stores.Find(store1).AccountChartId).Credit);
                Assert.Equal(14, lines.Single(x => x.AccountChartId == db.Stores.Find(store2).AccountChartId).Credit);
                Assert.Equal(lines.Sum(x => x.Debit), lines.Sum(x => x.Credit));
            }
            // The service's list of available serials no longer offers s1. A sold serial still
            // leads back to its product through getProductIdBySerialNo.
            Assert.DoesNotContain(service.AvailableSerials, x => x.ProductId == product1.Id && x.Serial == s1);
            Assert.Equal(product1.Id, service.getProductIdBySerialNo(s2));
        }

        [Fact]
        public void An_invoice_without_a_customer_or_lines_or_paid_short_by_a_cash_only_customer_is_refused_and_nothing_is_saved()
        {
            // Stock of 3 and a customer with payment type 1 give the three refusals this test
            // needs: no customer or lines, too much quantity, and paying short.
            int storeId = MakeStore();
            Product product = MakeProduct(storeId, 3, 8);
            Customer customer = MakeCustomer(1, 1);
            FRM_SalesInvoice form = new FRM_SalesInvoice();
            try
            {
                int before = new AdvancedJALDELIX_WinFormsEntities().SalesInvoiceHeaders.Count();
                // An empty invoice gets one message that lists both missing parts. The carriage
                // returns are removed, so the comparison holds whether the lines end in \r\n or
                // \n.
                Assert.Equal("قم باختيار العميل !\nقم بإضافة أصناف للفاتورة !\n", Run(() => Handle(form, "btnSave_Click")).Single().Replace("\r", ""));
                Set(form, "cbCustomer", customer.Id);
                Set(form, "cbStore", storeId);
                Set(form, "cbProduct", product.Id);
                Run(() => Handle(form, "cbProduct_SelectionChangeCommitted"));
                Set(form, "tbQuantity", "4");
                // 4 asked against 3 in stock is refused before the line is added.
                Assert.Equal(new[] { "الكمية المتاحة فى المخزن لا تكفى" }, Run(() => Handle(form, "btnAddLine_Click")));
                Set(form, "tbQuantity", "2");
                Run(() => Handle(form, "btnAddLine_Click"));
                Set(form, "tbPaid", "10");
                // Two at the level 1 price of 15 make 30. Paying only 10 is refused for a cash
                // only customer.
                Assert.Equal(new[] { "هذا العميل يتعامل كاش فقط !\n" }, Run(() => Handle(form, "btnSave_Click")).Select(x => x.Replace("\r", "")));
                Assert.Equal(before, new AdvancedJALDELIX_WinFormsEntities().SalesInvoiceHeaders.Count());
            }
            finally
            {
                form.Dispose();
            }
        }

        /// <summary>
        /// Sells a product from one store with 15 in unit 2 and an extra unit 4 worth 10 of the
        /// smallest unit. Lines already on the invoice count against the stock, and a serial may be
        /// used by only one line of one piece.
        /// </summary>
        [Fact]
        public void A_line_is_held_to_the_stock_counted_in_each_lines_unit_and_a_serial_to_one_line_of_one_piece()
        {
            int storeId = MakeStore();
            Product product = MakeProduct(storeId, 15, 8, "B1", "B2");
            using (var db = new AdvancedJALDELIX_WinFormsEntities())
            {
                // Adds unit 4 to the product, where one piece of unit 4 holds 10 of the smallest
                // unit.
                db.ProductUnits.Add(new ProductUnit { ProductId = product.Id, UnitId = 4, ValueOfSmallest = 10 });
                db.SaveChanges();
            }
            FRM_SalesInvoice form = new FRM_SalesInvoice();
            try
            {
                Set(form, "cbStore", storeId);
                Set(form, "cbProduct", product.Id);
                Run(() => Handle(form, "cbProduct_SelectionChangeCommitted"));
                Set(form, "cbUnit", 4);
                Run(() => Handle(form, "cbUnit_SelectionChangeCommitted"));
                // A line of unit 4 at the quantity the screen fills in is accepted with no
                // message, and it holds 10 of the 15 in stock.
                Assert.Empty(Run(() => Handle(form, "btnAddLine_Click")));
                Set(form, "cbProduct", product.Id);
                Run(() => Handle(form, "cbProduct_SelectionChangeCommitted"));
                Set(form, "tbQuantity", "6");
                // Picking the product again goes back to the default unit. Six more would need 10
                // + 6 = 16 of the 15, so the line is refused.
                Assert.Equal(new[] { "الكمية المتاحة فى المخزن لا تكفى" }, Run(() => Handle(form, "btnAddLine_Click")));

                // B1 is added once, then B1 again, then B2 with quantity 2. Only the first of
                // these three becomes a line.
                foreach (var (serial, quantity) in new[] { ("B1", "1"), ("B1", "1"), ("B2", "2") })
                {
                    Set(form, "tbSerial", serial);
                    Run(() => Handle(form, "tbSerial_KeyDown", null, new KeyEventArgs(Keys.Enter)));
                    Set(form, "tbQuantity", quantity);
                    Run(() => Handle(form, "btnAddLine_Click"));
                }
                // The grid keeps the unit 4 line with no serial and the single B1 line. The
                // repeated B1 and the two-piece B2 line were refused.
                Assert.Equal(new[] { "", "B1" }, Control<DataGridView>(form, "dgvDetails").Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["Serial"].Value));
            }
            finally
            {
                form.Dispose();
            }
        }

        [Fact]
        public void An_invoice_opened_from_the_list_and_changed_swaps_its_serials_and_when_deleted_gives_its_stock_and_serials_back()
        {
            int storeId = MakeStore();
            Product product = MakeProduct(storeId, 5, 8, "A1", "A2");
            Customer customer = MakeCustomer(1);
            FRM_SalesInvoice form = new FRM_SalesInvoice();
            try
            {
                // Sells serial A1 at the level 1 price of 15 and pays 10 of it, which is allowed
                // because payment type 2 lets part of the invoice stay unpaid.
                Set(form, "cbCustomer", customer.Id);
                Set(form, "cbStore", storeId);
                Set(form, "tbSerial", "A1");
                Run(() => Handle(form, "tbSerial_KeyDown", null, new KeyEventArgs(Keys.Enter)));
                Run(() => Handle(form, "btnAddLine_Click"));
                Set(form, "tbPaid", "10");
                Assert.Equal(new[] { "لقد تم الحفظ بنجاح" }, Run(() => Handle(form, "btnSave_Click")));
                long id = long.Parse(Control<TextBox>(form, "tbId").Text);
                Set(form, "tbSerial", "A1");
                // A serial already sold is refused as soon as it is entered again.
                Assert.Equal(new[] { "هذا الرقم التسلسلى مباع من قبل" }, Run(() => Handle(form, "tbSerial_KeyDown", null, new KeyEventArgs(Keys.Enter))));

                FRM_SalesInvoice opened = new FRM_SalesInvoice();
                opened.Show();
                // Loads the saved invoice into a new screen, the same way the invoice list opens
                // one for editing.
                opened.RefreshFields(new SalesInvoiceService().getSalesInvoiceIndex(id));
                Assert.Equal(id.ToString(), Control<TextBox>(opened, "tbId").Text);
                DataGridView details = Control<DataGridView>(opened, "dgvDetails");
                // btnRemoveLine_Click removes the line under the grid's current cell, so that cell
                // is set to the first and only line.
                details.CurrentCell = details.Rows[0].Cells[0];
                Run(() => Handle(opened, "btnRemoveLine_Click"));
                Set(opened, "tbSerial", "A2");
                Run(() => Handle(opened, "tbSerial_KeyDown", null, new KeyEventArgs(Keys.Enter)));
                Run(() => Handle(opened, "btnAddLine_Click"));
                Set(opened, "tbPaid", "15");
                // The edited invoice sells A2 instead of A1, and 15 now pays the whole 15.
                Assert.Equal(new[] { "لقد تم الحفظ بنجاح" }, Run(() => Handle(opened, "btnSave_Click")));
                using (var db = new AdvancedJALDELIX_WinFormsEntities())
                {
                    Assert.True(db.SalesInvoiceHeaders.Find(id).IsFullPaid);
                    // The edit returns A1 to state 1 (available) and marks A2 as state 2 (sold).
                    Assert.Equal(new[] { "A1:1", "A2:2" }, db.ProductSerials.Where(x => x.ProductId == product.Id).OrderBy(x => x.Serial).ToList().Select(x => x.Serial + ":" + x.ProductStateId));
                }

                Assert.Equal(new[] { "هل تريد حذف الفاتورة بالفعل ؟", "تمت عملية الحذف بنجاح ." }, Run(() => Handle(opened, "btnDelete_Click")));
                opened.Dispose();
                using (var db = new AdvancedJALDELIX_WinFormsEntities())
                {
                    Assert.Null(db.SalesInvoiceHeaders.Find(id));
                    // Deleting the invoice gives back all its stock, so the quantity returns to
                    // the opening 5, and every serial becomes available again.
                    Assert.Equal(5, db.Products.Find(product.Id).ProductAvailableQuantity_SmallestUnit);
                    Assert.Equal(new[] { "A1:1", "A2:1" }, db.ProductSerials.Where(x => x.ProductId == product.Id).OrderBy(x => x.Serial).ToList().Select(x => x.Serial + ":" + x.ProductStateId));
                }
            }
            finally
            {
                form.Dispose();
            }
        }
        #endregion

        #region sales returns
        [Fact]
        public void A_sales_return_typed_into_the_screen_puts_the_stock_back_credits_the_customer_and_is_listed_until_deleted()
        {
            int storeId = MakeStore();
            Product product = MakeProduct(storeId, 10, 8, "R1", "R2");
            Customer customer = MakeCustomer(1);
            // The invoice being returned is made by the service: 2 at 15 with serials R1 and R2
            // and nothing paid. This leaves the customer owing 30.
            var sale = new SalesInvoiceService();
            long invoiceId = sale.add(new SalesInvoiceHeader { CustomerId = customer.Id, CustomerName = customer.Name, BranchId = Z.Data.Core.WorkContext.CurrentBranch.Id, CompanyId = Z.Data.Core.WorkContext.CurrentCompany.Id,
                Number = "1", Date = new DateTime(2026, 3, 1), Note = "", TotalBefore = 30, TotalAfter = 30, Paid = 0 },
                new List<SalesInvoiceDetail> { new SalesInvoiceDetail { ProductId = product.Id, StoreId = storeId, UnitId = 2, Count = 2, Price = 15, Total = 30, Serial = "R1,R2" } });
            Assert.NotEqual(0, invoiceId);

            // The return screen is shown before it is filled.
            FRM_SalesInvoiceReturn form = new FRM_SalesInvoiceReturn();
            form.Show();
            try
            {
                // btnSetCount_Click sets the typed count as the quantity to return.
                Set(form, "cbSalesInvoice", (int)invoiceId);
                Set(form, "tbReturnCount", "3");
                Run(() => Handle(form, "btnSetCount_Click"));
                // Returning 3 of the 2 sold is refused when saving.
                Assert.Equal(new[] { "الكمية المرتجعة أكبر من الكمية المباعة !\n" }, Run(() => Handle(form, "btnSave_Click")).Select(x => x.Replace("\r", "")));

                Set(form, "tbReturnCount", "2");
                Run(() => Handle(form, "btnSetCount_Click"));
                // Returning both pieces at 15 gives a total of 30.
                Assert.Equal("30", Control<Label>(form, "lblTotalAfter").Text);
                Assert.Equal(new[] { "لقد تم الحفظ بنجاح" }, Run(() => Handle(form, "btnSave_Click")));
                long id = long.Parse(Control<TextBox>(form, "tbId").Text);
                // After a save the returned quantities are cleared, so saving again is refused.
                Assert.Equal(new[] { "قم بإدخال الكميات المرتجعة !\n" }, Run(() => Handle(form, "btnSave_Click")).Select(x => x.Replace("\r", "")));

                using (var db = new AdvancedJALDELIX_WinFormsEntities())
                {
                    // Both pieces are back, so the stock is the opening 10. Both serials are
                    // available, and the customer's 30 is cancelled.
                    Assert.Equal(10, db.Stocks.Where(x => x.ProductId == product.Id).ToList().Sum(x => x.Debit - x.Credit));
                    Assert.Equal(2, db.ProductSerials.Count(x => x.ProductId == product.Id && x.ProductStateId == 1));
                    Assert.Equal(0, Balance(db, customer.AccountChartId));
                    long transactionId = db.Transactions.Single(x => x.ActionType == "Sar" && x.ActionId == id).Id;
                    var lines = db.JournalEntryHeaders.Include("JournalEntryDetails").Single(x => x.TransactionId == transactionId).JournalEntryDetails;
                    // The return posts its own balanced journal entry under an "Sar" transaction.
                    Assert.Equal(lines.Sum(x => x.Debit), lines.Sum(x => x.Credit));
                }

                FRM_SalesInvoiceReturnList list = new FRM_SalesInvoiceReturnList();
                list.Show();
                DataGridView rows = Control<DataGridView>(list, "dgvSalesInvoiceReturns");
                rows.CurrentCell = rows.Rows.Cast<DataGridViewRow>().Single(r => ((dgvSalesInvoiceReturnList)r.DataBoundItem).SalesInvoiceReturnHeaderID == id).Cells[0];
                // Deleting from the list shows only its confirmation question, with no message
                // after it.
                Assert.Empty(Run(() => Handle(list, "btnDelete_Click")).Skip(1));
                Assert.DoesNotContain(rows.Rows.Cast<DataGridViewRow>(), r => ((dgvSalesInvoiceReturnList)r.DataBoundItem).SalesInvoiceReturnHeaderID == id);
                using (var db = new AdvancedJALDELIX_WinFormsEntities())
                {
                    // Without the return, the sale's effects stand again: 10 − 2 = 8 in stock, 30
                    // owed, and no "Sar" transaction.
                    Assert.Equal(8, db.Stocks.Where(x => x.ProductId == product.Id).ToList().Sum(x => x.Debit - x.Credit));
                    Assert.Equal(30, Balance(db, customer.AccountChartId));
                    Assert.False(db.Transactions.Any(x => x.ActionType == "Sar" && x.ActionId == id));
                }
                list.Dispose();
            }
            finally
            {
                form.Dispose();
            }
        }

        [Fact]
        public void A_return_whose_serials_are_spaced_after_the_commas_or_missing_is_saved_and_frees_its_serials()
        {
            int storeId = MakeStore();
            Product product = MakeProduct(storeId, 5, 8, "T1", "T2"), other = MakeProduct(storeId, 5, 8);
            Customer customer = MakeCustomer(1);
            long invoiceId = new SalesInvoiceService().add(new SalesInvoiceHeader { CustomerId = customer.Id, CustomerName = customer.Name, BranchId = Z.Data.Core.WorkContext.CurrentBranch.Id, CompanyId = Z.Data.Core.WorkContext.CurrentCompany.Id,
                Number = "1", Date = new DateTime(2026, 3, 1), Note = "", TotalBefore = 45, TotalAfter = 45, Paid = 0 },
                new List<SalesInvoiceDetail> { new SalesInvoiceDetail { ProductId = product.Id, StoreId = storeId, UnitId = 2, Count = 2, Price = 15, Total = 30, Serial = "T1,T2" },
                                               new SalesInvoiceDetail { ProductId = other.Id, StoreId = storeId, UnitId = 2, Count = 1, Price = 15, Total = 15, Serial = "" } });

            // The return's first line lists its serials with a space after the comma, and its
            // second line has no serial at all. The save must still succeed.
            long id = new SalesInvoiceReturnService().add(new SalesInvoiceReturnHeader { SalesInvoiceHeaderId = invoiceId, CustomerId = customer.Id, CustomerName = customer.Name, Number = "1", Date = new DateTime(2026, 3, 2), Note = "", TotalBefore = 45, TotalAfter = 45 },
                new List<SalesInvoiceReturnDetail> { new SalesInvoiceReturnDetail { ProductId = product.Id, StoreId = storeId, UnitId = 2, Count = 2, Serial = "T1, T2" },
                                                     new SalesInvoiceReturnDetail { ProductId = other.Id, StoreId = storeId, UnitId = 2, Count = 1 } });
            Assert.NotEqual(0, id);
            // Both T1 and T2 are available again, so the spaced serial list was matched to the
            // sold serials.
            using (var db = new AdvancedJALDELIX_WinFormsEntities())
                Assert.Equal(2, db.ProductSerials.Count(x => x.ProductId == product.Id && x.ProductStateId == 1));
        }
        #endregion
    }
}
