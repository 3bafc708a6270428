/*
 * Drives the money screens (income and expense types, expenses, customer and vendor receipts, the
 * cash view) through their fields and button handlers, then checks the rows and journal entries
 * left in the database. Scenarios build their own account-chart types, customers, vendors and
 * unpaid sales or purchases of one product that is created on first use and then shared. Reads
 * open a new AdvancedJALDELIX_WinFormsEntities context each time, so they see what the screens
 * committed rather than tracked copies. Posted joins a transaction to its journal lines by action
 * type and id, and that is how each test inspects the entry a save, edit or delete left behind.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Advanced_JALDELIX.Controller;
using Advanced_JALDELIX.Model;
using Advanced_JALDELIX.View;
using Xunit;
using Z.Data.Core;
using Z.Data.Model;
using static Advanced_JALDELIX.Tests.Screens;

namespace Advanced_JALDELIX.Tests
{
    /// <summary>
    /// xUnit runs classes of one collection one after another, so these tests never race the other
    /// db classes over the shared database or the static WorkContext.
    /// </summary>
    [Collection("db")]
    public class MoneyTests
    {
        /// <summary>
        /// Find on a fresh context returns null once the row is deleted, which the delete checks
        /// below rely on.
        /// </summary>
        static AccountChart Account(int id)
        {
            using (var db = new AdvancedJALDELIX_WinFormsEntities())
                return db.AccountCharts.Find(id);
        }

        [Fact]
        public void Income_type_screen_adds_renames_and_deletes_a_type_under_other_income()
        {
            FRM_IncomeType screen = Shown(FRM_IncomeType.getFRM_IncomeType);
            try
            {
                string name = SignedIn.Unique("ايراد ايجار");
                Set(screen, "tbName", name);
                // Click yields the messages raised while the button handler ran; a save that
                // succeeds raises exactly this one.
                Assert.Equal(new[] { "لقد تم الحفظ بنجاح" }, Click(screen, "btnSave"));
                // The id box holds the new key, and that key is looked up in AccountCharts: an
                // income type is stored as an account under OtherIncome.
                int id = int.Parse(Field<TextBox>(screen, "tbId").Text);
                Assert.Equal(JournalEntryController.getIntegrationAccounts().OtherIncome, Account(id).AccountChartId);
                Assert.Contains(Field<DataGridView>(screen, "dgvIncomeTypes").Rows.Cast<DataGridViewRow>(), r => ((Model.dgvIncomeTypes)r.DataBoundItem).Name == name);

                // With the id box still set, the second save updates the same account row instead
                // of adding another.
                Set(screen, "tbName", name + " 2");
                Click(screen, "btnSave");
                Assert.Equal(name + " 2", Account(id).Name);

                // Delete raises a confirmation first and then its result; afterwards the row is
                // gone and the id box is reset to "0".
                Assert.Equal(new[] { "هل تريد حذف البند بالفعل ؟", "تمت عملية الحذف بنجاح ." }, Click(screen, "btnDelete"));
                Assert.Null(Account(id));
                Assert.Equal("0", Field<TextBox>(screen, "tbId").Text);
            }
            finally { screen.Close(); }
        }

        [Fact]
        public void An_income_type_with_journal_entry_lines_is_not_deleted()
        {
            IncomeTypeController incomeTypes = new IncomeTypeController();
            int id = incomeTypes.add(SignedIn.Unique("ايراد عمولات"));
            int currency = WorkContext.CurrentCompany.CurrencyId;
            // A balanced two-line entry (10 debit to cash, 10 credit to the new type) gives the
            // income account journal lines, which is what blocks its deletion below.
            new JournalEntryController().add(new JournalEntryHeader { Date = new DateTime(2026, 4, 1), Description = "ايراد", JournalEntryCategoryId = 14, FinancialYearId = WorkContext.CurrentFinancialYear.Id, CompanyId = WorkContext.CurrentCompany.Id, BranchId = WorkContext.CurrentBranch.Id },
                new List<JournalEntryDetail>
                {
                    new JournalEntryDetail { AccountChartId = JournalEntryController.getIntegrationAccounts().Cash, Debit = 10, AccountedDebit = 10, CurrencyId = currency, CurrencyValue = 1 },
                    new JournalEntryDetail { AccountChartId = id, Credit = 10, AccountedCredit = 10, CurrencyId = currency, CurrencyValue = 1 }
                });

            FRM_IncomeType screen = Shown(FRM_IncomeType.getFRM_IncomeType);
            try
            {
                DataGridView grid = Field<DataGridView>(screen, "dgvIncomeTypes");
                // Setting CurrentCell on the row whose bound ID matches is what the double-click
                // handler reads to load that type into the form.
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => ((dgvIncomeTypes)r.DataBoundItem).ID == id).Cells[1];
                Handle(screen, "dgvIncomeTypes_DoubleClick", grid, EventArgs.Empty);
                Assert.Equal(id.ToString(), Field<TextBox>(screen, "tbId").Text);
                // The confirmation is still raised, but the second message reports the record is
                // linked to others; the account must still exist afterwards.
                Assert.Equal(new[] { "هل تريد حذف البند بالفعل ؟", "لا يمكن حذف هذا السجل لأنة مرتبط بسجلات أخرى  ." }, Click(screen, "btnDelete"));
                Assert.NotNull(Account(id));
            }
            finally { screen.Close(); }
        }

        [Fact]
        public void Income_type_screen_refuses_an_empty_or_used_name()
        {
            string name = SignedIn.Unique("ايراد");
            new IncomeTypeController().add(name);
            FRM_IncomeType screen = Shown(FRM_IncomeType.getFRM_IncomeType);
            try
            {
                // Counted after the name was added, so any extra row from the two refused saves
                // would change the count.
                int before = new IncomeTypeController().IncomeTypes.Count;
                // Validation messages end with a line break, hence the appended
                // Environment.NewLine for the empty-name case.
                Assert.Equal(new[] { "اسم البند لا يجب أن يكون فارغا !" + Environment.NewLine }, Click(screen, "btnSave"));
                Set(screen, "tbName", name);
                Assert.Equal(new[] { "اسم البند موجود مسبقا .. لا يمكن تكرار البيانات" }, Click(screen, "btnSave"));
                Assert.Equal(before, new IncomeTypeController().IncomeTypes.Count);
            }
            finally { screen.Close(); }
        }

        [Fact]
        public void Saving_an_income_type_deleted_meanwhile_says_it_was_not_saved()
        {
            FRM_IncomeType screen = Shown(FRM_IncomeType.getFRM_IncomeType);
            try
            {
                Set(screen, "tbName", SignedIn.Unique("ايراد خدمات"));
                Click(screen, "btnSave");
                // The type is deleted behind the screen's back while its id box still holds the
                // stale id.
                new IncomeTypeController().Delete(int.Parse(Field<TextBox>(screen, "tbId").Text));
                Assert.Equal(new[] { "عفوا ... لم تكتمل عملية الحفظ ، يرجى إعادة المحاولة مرة أخرى ." }, Click(screen, "btnSave"));
                // The failed update also resets the id box to "0", leaving the screen in
                // new-record state.
                Assert.Equal("0", Field<TextBox>(screen, "tbId").Text);
            }
            finally { screen.Close(); }
        }

        [Fact]
        public void An_expense_type_added_is_listed_under_expenses_and_offered_by_the_expense_screen()
        {
            string name = SignedIn.Unique("مصروف ايجار");
            ExpenseTypeController expenseTypes = new ExpenseTypeController();
            int id = expenseTypes.add(name);
            Assert.Contains(expenseTypes.getAllExpenseTypes_For_DataGridView(), x => x.ID == id && x.Name == name);
            // The expense screen's combo lists expense types by id, so the new type must appear as
            // an item Value.
            Assert.Contains(new ExpenseController().get_ComboBox_ExpenseTypes(), x => x.Value == id);
        }

        static int ExpenseType()
        {
            // Saved straight through AccountChartService as a level-2 debit account under the
            // Expenses integration account, bypassing the type screen; the returned id is used as
            // the expense type.
            return new AccountChartService().Save(new AccountChart { Name = SignedIn.Unique("مصروف كهرباء"), Level = 2, AccountChartId = JournalEntryController.getIntegrationAccounts().Expenses, IsDebit = true, IsActive = true, CreatedOn = DateTime.Now });
        }

        /// <summary>The lines of the journal entry posted for the transaction of this action.</summary>
        static List<JournalEntryDetail> Posted(string actionType, long actionId)
        {
            using (var db = new AdvancedJALDELIX_WinFormsEntities())
            {
                // SingleOrDefault gives null when the action has no transaction, as after a
                // delete, and throws if the action has more than one.
                Transaction transaction = db.Transactions.SingleOrDefault(x => x.ActionType == actionType && x.ActionId == actionId);
                if (transaction == null) return null;
                // Lines of every header of the transaction, ordered by Debit, so the credit side
                // (debit 0) comes first in a two-line entry; an expense of 150 gives [cash 0/150,
                // expense 150/0]. A second header added on edit would show up as extra lines.
                return db.JournalEntryHeaders.Where(x => x.TransactionId == transaction.Id).SelectMany(x => x.JournalEntryDetails).OrderBy(x => x.Debit).ToList();
            }
        }

        [Fact]
        public void Expense_screen_records_an_expense_paid_from_cash_and_the_list_shows_it()
        {
            int typeId = ExpenseType();
            int cash = JournalEntryController.getIntegrationAccounts().Cash;
            FRM_Expense screen = Shown(FRM_Expense.getFRM_Expense);
            try
            {
                // The combo is set by value, the type id, not by its displayed text.
                Set(screen, "cbExpenseType", typeId);
                Set(screen, "tbNumber", "EX-1");
                Set(screen, "dtpDate", new DateTime(2026, 3, 5));
                Set(screen, "tbMoney", "150");
                Set(screen, "tbDescription", "فاتورة الكهرباء");
                Assert.Equal(new[] { "لقد تم الحفظ بنجاح" }, Click(screen, "btnSave"));
                int id = int.Parse(Field<TextBox>(screen, "tbId").Text);
                Assert.NotEqual(0, id);

                using (var db = new AdvancedJALDELIX_WinFormsEntities())
                {
                    // "Ex" is the action type an expense save writes on its transaction; the
                    // transaction keeps the date typed on the screen.
                    Transaction transaction = db.Transactions.Single(x => x.ActionType == "Ex" && x.ActionId == id);
                    Assert.Equal(new DateTime(2026, 3, 5), transaction.Date);
                    // A non-zero Number shows the journal header received a sequence number on
                    // save.
                    Assert.NotEqual(0, db.JournalEntryHeaders.Single(x => x.TransactionId == transaction.Id).Number);
                }
                var lines = Posted("Ex", id);
                // Cash is credited and the expense type debited with the amount typed.
                Assert.Equal(new[] { cash, typeId }, lines.Select(x => x.AccountChartId));
                Assert.Equal(new[] { 0d, 150 }, lines.Select(x => x.Debit));
                Assert.Equal(new[] { 150d, 0 }, lines.Select(x => x.Credit));

                FRM_ExpenseList list = Shown(FRM_ExpenseList.getFRM_ExpenseList);
                try
                {
                    // The list form binds gControl to a List of dgvExpenseList rows, so the new
                    // expense is found there by id.
                    var row = ((List<Model.dgvExpenseList>)list.gControl.DataSource).Single(x => x.ID == id);
                    Assert.Equal(150, row.Money);
                    Assert.Equal("EX-1", row.Number);
                }
                finally { list.Close(); }

                // Editing the amount on the same screen reposts the entry: Posted still returns
                // two lines, now 200 instead of 150.
                Set(screen, "tbMoney", "200");
                Click(screen, "btnSave");
                Assert.Equal(new[] { 0d, 200 }, Posted("Ex", id).Select(x => x.Debit));

                Assert.Equal(new[] { "هل تريد حذف المصروف بالفعل ؟", "تمت عملية الحذف بنجاح ." }, Click(screen, "btnDelete"));
                // Deleting the expense removes its transaction too, so Posted returns null and the
                // expense lookup finds nothing.
                Assert.Null(Posted("Ex", id));
                Assert.Null(new ExpenseController().getExpenseById(id));
            }
            finally { screen.Close(); }
        }

        /// <summary>Calls the service's add with the values given first and empty ones for the rest of its many fields.</summary>
        static object Add(object service, params object[] first)
        {
            // Only a non-public instance method named add is searched; with more than one such
            // overload GetMethod throws AmbiguousMatchException, and with none it returns null.
            MethodInfo add = service.GetType().GetMethod("add", BindingFlags.Instance | BindingFlags.NonPublic);
            // Parameter i takes first[i] while given, then "" for strings, a fixed date for
            // DateTime and Activator.CreateInstance for the rest, which gives 0 or false for value
            // types and throws for a reference type with no parameterless constructor. Add(new
            // CLS_Store(), name, "1") passes the name, "1", then those fillers.
            return add.Invoke(service, add.GetParameters().Select((p, i) => i < first.Length ? first[i] : p.ParameterType == typeof(string) ? "" : p.ParameterType == typeof(DateTime) ? new DateTime(2026, 1, 1) : Activator.CreateInstance(p.ParameterType)).ToArray());
        }

        /// <summary>
        /// Shared by every test in the class for the process lifetime; store is set only by the
        /// first Product call, so Purchase and Sale call Product before reading either.
        /// </summary>
        static int store;
        static long product;

        /// <summary>A product with ten in stock in a store of its own.</summary>
        static long Product()
        {
            // Zero means not yet made; later calls return the same product, so all purchases and
            // sales here move stock of this one item.
            if (product != 0) return product;
            // The store comes from the reflection helper, whose boxed result is unboxed as int.
            store = (int)Add(new CLS_Store(), SignedIn.Unique("مخزن"), "1");
            int category = new CategoryController().add(new ProductCategory { Name = SignedIn.Unique("فئة"), IsActive = true });
            // One master unit (unit 2, value 1) used for buying and selling, with an opening stock
            // of 10 at cost 100 in the store just made.
            product = new ProductService().add(new ModelPrepareProduct
            {
                Product = new Product { Name = SignedIn.Unique("طابعة"), Code = SignedIn.Unique("P"), ProductCategoryId = category, ProductOptionId = 1, PricingMethod = 1, IsActive = true, EnterDate = DateTime.Today },
                Units = new List<ModelProductUnit> { new ModelProductUnit { UnitId = 2, IsMaster = true, Value = 1, IsMasterBuy = true, IsMasterSale = true } },
                ProductStoreOpeningBalance = new List<ModelProductOpeningBalance> { new ModelProductOpeningBalance { StoreId = store, UnitId = 2, UnitValue = 1, Quantity = 10, Cost = 100 } },
                ProductSerials = new List<ModelProductSerial>()
            });
            return product;
        }

        /// <summary>
        /// The vendor add returns a tuple whose Item2 is the new id as a long; it is narrowed to
        /// int for the header's VendorId.
        /// </summary>
        static int Vendor() => (int)((Tuple<bool, long, string>)Add(new VendorService(), SignedIn.Unique("مورد"))).Item2;

        /// <summary>An unpaid purchase of ten of the product for the total.</summary>
        static long Purchase(int vendorId, double total)
        {
            Product();
            // Price is total / 10 so ten units add up to the total, for example 300 gives 30 each;
            // no payment is recorded, so the purchase stays unpaid.
            long id = new PurchaseService().add(new PurchaseHeader { VendorId = vendorId, Number = SignedIn.Unique("PU"), Date = new DateTime(2026, 2, 1), TotalBefore = total, TotalAfter = total },
                new List<PurchaseDetail> { new PurchaseDetail { ProductId = product, StoreId = store, UnitId = 2, Count = 10, Price = total / 10, Total = total, Serial = "" } });
            Assert.NotEqual(0, id);
            return id;
        }

        /// <summary>
        /// The boxed result must be unboxed as long before narrowing; casting the object straight
        /// to int would throw InvalidCastException.
        /// </summary>
        static int Customer() => (int)(long)Add(new CustomerService(), SignedIn.Unique("عميل"));

        /// <summary>An unpaid sale of one of the product for the total.</summary>
        static long Sale(int customerId, double total, int day)
        {
            Product();
            // The day picks the day within one fixed month, so a lower day makes the older
            // invoice; one unit is sold at the whole total.
            long id = new SalesInvoiceService().add(new SalesInvoiceHeader { CustomerId = customerId, BranchId = WorkContext.CurrentBranch.Id, CompanyId = WorkContext.CurrentCompany.Id, Number = SignedIn.Unique("SA"), Date = new DateTime(2026, 3, day), TotalBefore = total, TotalAfter = total, CustomerName = "" },
                new List<SalesInvoiceDetail> { new SalesInvoiceDetail { ProductId = product, StoreId = store, UnitId = 2, Count = 1, Price = total, Total = total, Serial = "" } });
            Assert.NotEqual(0, id);
            return id;
        }

        static SalesInvoiceHeader Invoice(long id)
        {
            using (var db = new AdvancedJALDELIX_WinFormsEntities())
                return db.SalesInvoiceHeaders.Find(id);
        }

        [Fact]
        public void Receipt_in_screen_takes_a_customer_payment_that_settles_the_oldest_invoice_first()
        {
            int customerId = Customer();
            long older = Sale(customerId, 300, 1), newer = Sale(customerId, 500, 2);
            int cash = JournalEntryController.getIntegrationAccounts().Cash;
            FRM_ReceiptIn screen = Shown(FRM_ReceiptIn.getFRM_ReceiptIn);
            try
            {
                Set(screen, "cbCustomer", customerId);
                DataGridView invoices = Field<DataGridView>(screen, "dgvInvoices");
                // The invoice grid lists the customer's unpaid invoices, older first.
                Assert.Equal(new[] { older, newer }, invoices.Rows.Cast<DataGridViewRow>().Select(r => (long)r.Cells["colInvoiceId"].Value));
                Set(screen, "tbNumber", "R-1");
                Set(screen, "dtpDate", new DateTime(2026, 3, 10));
                Set(screen, "tbTotalPaid", "400");
                // Typing the amount spreads it over the grid before saving: 400 fills the 300
                // invoice and leaves 100 for the 500 one.
                Assert.Equal(new[] { 300d, 100 }, invoices.Rows.Cast<DataGridViewRow>().Select(r => (double)r.Cells["colPaid"].Value));
                Assert.Equal(new[] { "لقد تم الحفظ بنجاح" }, Click(screen, "btnSave"));
                long id = long.Parse(Field<TextBox>(screen, "tbId").Text);

                Assert.True(Invoice(older).IsFullPaid);
                Assert.False(Invoice(newer).IsFullPaid);
                // After the save only the partly paid invoice is still reported as unpaid.
                Assert.Equal(new[] { newer }, new CustomerService().get_CustomerUnPaidInvoices(customerId).Select(x => x.Id));
                var lines = Posted("Rei", id);
                // "Rei" is the receipt-in action type; sorting by Debit puts the 400 debit last,
                // and that line is on the cash account.
                Assert.Equal(new[] { 0d, 400 }, lines.Select(x => x.Debit));
                Assert.Equal(cash, lines[1].AccountChartId);

                FRM_ReceiptInList list = Shown(FRM_ReceiptInList.getFRM_ReceiptInList);
                // The receipt list binds gControl to a List of dgvReceiptInList, found by the new
                // receipt id.
                try { Assert.Equal(400, ((List<Model.dgvReceiptInList>)list.gControl.DataSource).Single(x => x.ReceiptInID == id).Money); }
                finally { list.Close(); }
            }
            finally { screen.Close(); }
        }

        static PurchaseHeader PurchaseOf(long id)
        {
            using (var db = new AdvancedJALDELIX_WinFormsEntities())
                return db.PurchaseHeaders.Find(id);
        }

        [Fact]
        public void Receipt_out_screen_pays_a_vendor_the_oldest_purchase_first()
        {
            int vendorId = Vendor();
            long older = Purchase(vendorId, 300), newer = Purchase(vendorId, 500);
            int cash = JournalEntryController.getIntegrationAccounts().Cash;
            FRM_ReceiptOut screen = Shown(FRM_ReceiptOut.getFRM_ReceiptOut);
            try
            {
                Set(screen, "cbVendor", vendorId);
                DataGridView purchases = Field<DataGridView>(screen, "dgvInvoices");
                // Both purchases share one date, yet the grid still lists the first one made
                // first.
                Assert.Equal(new[] { older, newer }, purchases.Rows.Cast<DataGridViewRow>().Select(r => (long)r.Cells["colInvoiceId"].Value));
                Set(screen, "tbNumber", "P-1");
                Set(screen, "tbTotalPaid", "400");
                Assert.Equal(new[] { "لقد تم الحفظ بنجاح" }, Click(screen, "btnSave"));
                long id = long.Parse(Field<TextBox>(screen, "tbId").Text);

                Assert.True(PurchaseOf(older).IsFullPaid);
                Assert.False(PurchaseOf(newer).IsFullPaid);
                Assert.Equal(new[] { newer }, new VendorService().get_VendorUnPaidPurchases(vendorId).Select(x => x.Id));
                // "Reo" is the receipt-out action type; cash is the credited side here, so it is
                // the first line, the one with debit 0.
                var lines = Posted("Reo", id);
                Assert.Equal(new[] { 0d, 400 }, lines.Select(x => x.Debit));
                Assert.Equal(cash, lines[0].AccountChartId);

                FRM_ReceiptOutList list = Shown(FRM_ReceiptOutList.getFRM_ReceiptOutList);
                try { Assert.Equal(400, ((List<Model.dgvReceiptOutList>)list.gControl.DataSource).Single(x => x.ReceiptOutID == id).Money); }
                finally { list.Close(); }
            }
            finally { screen.Close(); }
        }

        [Fact]
        public void Cash_screen_shows_the_cash_lines_with_a_running_balance_and_the_cash_on_hand()
        {
            // Read before the new expense so the expected balance can be derived from it: a cash
            // balance of 1000 must then show 960.
            double before = CashController.AmountPresentInCash();
            // Dated late in the year, after the other movements made here, so its row is expected
            // to be the last one in the cash grid.
            new ExpenseController().add("EX-2", ExpenseType(), new DateTime(2026, 12, 31), 40, "");
            FRM_Cash screen = Shown(FRM_Cash.getFRM_Cash);
            try
            {
                // The screen shows the amount with double.ToString, so the expected text is built
                // the same way.
                Assert.Equal((before - 40).ToString(), Field<TextBox>(screen, "tbAmountPresentInCash").Text);
                var rows = (List<Model.dgvCash>)Field<DataGridView>(screen, "dgvCash").DataSource;
                // The grid rows hold text, so the credit and running balance are compared as
                // strings.
                Assert.Equal("40", rows.Last().Credit);
                Assert.Equal((before - 40).ToString(), rows.Last().Balance);
            }
            finally { screen.Close(); }
        }

        [Fact]
        public void Receipt_screens_refuse_a_receipt_without_number_party_or_amount()
        {
            int receipts = new ReceiptInController().ReceiptInList.Count;
            FRM_ReceiptIn screen = Shown(FRM_ReceiptIn.getFRM_ReceiptIn);
            try
            {
                Set(screen, "tbTotalPaid", "0");
                // One message holds all three errors, each ending with a line break; the literal
                // is written with \r\n and rewritten to Environment.NewLine to match.
                Assert.Equal(new[] { "رقم السند لا يجب أن يكون فارغا !\r\nاختر العميل !\r\nالمبلغ يجب أن يكون رقما أكبر من الصفر !\r\n".Replace("\r\n", Environment.NewLine) }, Click(screen, "btnSave"));
                Assert.Equal(receipts, new ReceiptInController().ReceiptInList.Count);
            }
            finally { screen.Close(); }
        }

        [Fact]
        public void Changing_a_receipt_in_moves_its_invoice_shares_and_deleting_it_leaves_the_invoices_unpaid()
        {
            int customerId = Customer();
            long older = Sale(customerId, 300, 3), newer = Sale(customerId, 500, 4);
            FRM_ReceiptIn screen = Shown(FRM_ReceiptIn.getFRM_ReceiptIn);
            try
            {
                Set(screen, "cbCustomer", customerId);
                Set(screen, "tbNumber", "R-2");
                // 800 covers both invoices in full (300 + 500).
                Set(screen, "tbTotalPaid", "800");
                Click(screen, "btnSave");
                long id = long.Parse(Field<TextBox>(screen, "tbId").Text);
                Assert.True(Invoice(newer).IsFullPaid);

                // Lowering the receipt to 200 rebuilds its details: only the older invoice keeps a
                // share, of 200, and neither invoice stays fully paid.
                Set(screen, "tbTotalPaid", "200");
                Assert.Equal(new[] { "لقد تم الحفظ بنجاح" }, Click(screen, "btnSave"));
                ReceiptInHeader receipt = new ReceiptInController().ReceiptInList.Single(x => x.Id == id);
                Assert.Equal(new[] { older }, receipt.ReceiptInDetails.Select(x => x.SalesInvoiceHeaderId));
                Assert.Equal(200, receipt.ReceiptInDetails.Single().Paid);
                Assert.False(Invoice(older).IsFullPaid);
                Assert.False(Invoice(newer).IsFullPaid);
                // The journal entry follows the edit and now carries 200 instead of 800.
                Assert.Equal(new[] { 0d, 200 }, Posted("Rei", id).Select(x => x.Debit));

                Set(screen, "tbTotalPaid", "300");
                Click(screen, "btnSave");
                Assert.True(Invoice(older).IsFullPaid);

                // Deleting the receipt removes its entry and gives the older invoice back its
                // unpaid state.
                Assert.Equal(new[] { "هل تريد حذف السند بالفعل ؟", "تمت عملية الحذف بنجاح ." }, Click(screen, "btnDelete"));
                Assert.Null(Posted("Rei", id));
                Assert.False(Invoice(older).IsFullPaid);
                // Ordered by id because the order of the unpaid list is not what is checked here.
                Assert.Equal(new[] { older, newer }, new CustomerService().get_CustomerUnPaidInvoices(customerId).Select(x => x.Id).OrderBy(x => x));
            }
            finally { screen.Close(); }
        }

        [Fact]
        public void Lowering_or_deleting_a_receipt_out_leaves_its_purchases_unpaid_again()
        {
            int vendorId = Vendor();
            long purchase = Purchase(vendorId, 300), other = Purchase(vendorId, 200);
            ReceiptOutController receipts = new ReceiptOutController();
            ReceiptOutHeader receipt = new ReceiptOutHeader { Number = "P-2", VendorId = vendorId, Date = new DateTime(2026, 3, 1), TotalPaid = 500, BranchId = WorkContext.CurrentBranch.Id, CompanyId = WorkContext.CurrentCompany.Id };
            // Two details, 300 and 200, add up to the header's TotalPaid of 500 and settle both
            // purchases.
            long id = receipts.add(receipt, new List<ReceiptOutDetail> { new ReceiptOutDetail { PurchaseHeaderId = purchase, Paid = 300 }, new ReceiptOutDetail { PurchaseHeaderId = other, Paid = 200 } });
            Assert.True(PurchaseOf(purchase).IsFullPaid);
            Assert.True(PurchaseOf(other).IsFullPaid);

            receipt.TotalPaid = 250;
            // The update replaces the detail list: the other purchase loses its 200 share entirely
            // and the first gets 250 of its 300, so neither is fully paid; Update returns the
            // receipt id.
            Assert.Equal(id, receipts.Update(receipt, new List<ReceiptOutDetail> { new ReceiptOutDetail { ReceiptOutHeaderId = id, PurchaseHeaderId = purchase, Paid = 250 } }));
            Assert.False(PurchaseOf(purchase).IsFullPaid);
            Assert.False(PurchaseOf(other).IsFullPaid);
            // getReceiptOutById takes an int, so the long id is narrowed.
            Assert.Equal(250, receipts.getReceiptOutById((int)id).ReceiptOutDetails.Single().Paid);

            receipt.TotalPaid = 300;
            receipts.Update(receipt, new List<ReceiptOutDetail> { new ReceiptOutDetail { ReceiptOutHeaderId = id, PurchaseHeaderId = purchase, Paid = 300 } });
            Assert.True(PurchaseOf(purchase).IsFullPaid);
            // Delete reports success as the string "Success" and removes the posted entry along
            // with the purchase's paid state.
            Assert.Equal("Success", receipts.Delete(id));
            Assert.Null(Posted("Reo", id));
            Assert.False(PurchaseOf(purchase).IsFullPaid);
        }
    }
}
