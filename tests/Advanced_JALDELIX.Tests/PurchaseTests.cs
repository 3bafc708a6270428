/*
 * Drives the vendor, purchase, purchase order, purchase return and vendor product screens the way
 * a user would, then checks what was saved by reading the database through fresh
 * AdvancedJALDELIX_WinFormsEntities contexts. Static helpers create a new store, product and
 * vendor for each fact through the services, and each fixture name comes from SignedIn.Unique.
 * Screen input goes through the Set, Handle, Click, Field, Shown and Run helpers imported from
 * Screens, and the strings that Click and Run return are compared in order with the expected
 * message texts. Facts that cover list screens close the edit form and then reopen the record by
 * double-clicking its row in the list's grid.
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
    /// xUnit runs the tests of one collection one after another, so these facts never run in
    /// parallel with any other class in the "db" collection.
    /// </summary>
    [Collection("db")]
    public class PurchaseTests
    {
        /// <summary>Double-clicks the row of a list screen's grid, as the user does to open its record.</summary>
        static void DoubleClick(BaseGridForm list, int row)
        {
            // Single fails if the list's gControl holds no DataGridView or holds more than one.
            DataGridView grid = list.gControl.Controls.OfType<DataGridView>().Single();
            // Scrolling the row to the top first puts it on screen, so that
            // GetCellDisplayRectangle returns a non-empty rectangle for it.
            grid.FirstDisplayedScrollingRowIndex = row;
            // The handler below gets EventArgs.Empty and no position, so the cursor is first moved
            // 3 pixels inside column 1 of the wanted row.
            Cursor.Position = grid.PointToScreen(grid.GetCellDisplayRectangle(1, row, true).Location + new System.Drawing.Size(3, 3));
            list.gControl_DoubleClick(list.gControl, EventArgs.Empty);
        }

        /// <summary>
        /// Returns the id that CLS_Store.add gives back for a store with a fresh name.
        /// </summary>
        static int NewStore() => new CLS_Store().add(SignedIn.Unique("مخزن"), "1", "", "", "", "", false, DateTime.Today, 0);

        /// <summary>
        /// Creates a new category and a product with one master unit (unit 2, value 1) used for
        /// both buying and selling, with no opening balances and no serials. reOrderQuantity sets
        /// the product's re-order quantity.
        /// </summary>
        static Product NewProduct(int reOrderQuantity = 0)
        {
            int categoryId = new CategoryController().add(new ProductCategory { Name = SignedIn.Unique("فئة"), IsActive = true });
            Product product = new Product { Name = SignedIn.Unique("صنف"), Code = SignedIn.Unique("P"), ProductCategoryId = categoryId, ProductOptionId = 1, PricingMethod = 1, IsActive = true, EnterDate = DateTime.Today, ReOrderQuantity = reOrderQuantity };
            new ProductService().add(new ModelPrepareProduct
            {
                Product = product,
                Units = new List<ModelProductUnit> { new ModelProductUnit { UnitId = 2, IsMaster = true, Value = 1, IsMasterBuy = true, IsMasterSale = true } },
                ProductStoreOpeningBalance = new List<ModelProductOpeningBalance>(),
                ProductSerials = new List<ModelProductSerial>()
            });
            // The caller gets back the same Product object that was handed to the service. Later
            // facts read product.Id, so they depend on add filling in the Id.
            return product;
        }

        static int NewVendor(double openingBalance = 0)
        {
            // e puts an empty string in every text argument. Only the name, the opening balance,
            // the date, the true flag and the final 1 carry real values.
            string e = "";
            // Item2 of add's result is cast to int and used as the new vendor's id in every
            // caller.
            return (int)new VendorService().add(SignedIn.Unique("مورد"), e, e, e, openingBalance, DateTime.Today, e, e, e, e, e, e, e, e, e, e, e, e, e, e, e, e, e, e, true, e,
                e, e, e, e, e, e, e, e, e, e, e, e, e, e, e, e, 1).Item2;
        }

        /// <summary>
        /// Sums every debit posted to account chart 11. DefaultIfEmpty makes the sum 0 when there
        /// are no lines, instead of failing on an empty set.
        /// </summary>
        static double Capital()
        {
            using (var db = new AdvancedJALDELIX_WinFormsEntities())
                return db.JournalEntryDetails.Where(x => x.AccountChartId == 11).Select(x => x.Debit).DefaultIfEmpty().Sum();
        }

        /// <summary>
        /// Fills the line editor of the purchase screen and adds the line. Enter in the code box
        /// looks up the product, and then the store, count, price, discount and comma-separated
        /// serials are set before btnAddLine is clicked.
        /// </summary>
        static void AddLine(FRM_Purchase form, Product product, int storeId, double count, double price, double discount = 0, string serial = "")
        {
            Set(form, "tbProductCode", product.Code);
            Handle(form, "tbProductCode_KeyDown", null, new KeyEventArgs(Keys.Enter));
            Set(form, "cbStore", storeId);
            Set(form, "tbCount", count);
            Set(form, "tbPrice", price);
            Set(form, "tbDiscount", discount);
            Set(form, "tbSerial", serial);
            // An empty result means that adding the line produced no message.
            Assert.Empty(Click(form, "btnAddLine"));
        }

        [Fact]
        public void A_vendor_typed_into_its_screen_is_saved_with_its_opening_balance_entry()
        {
            FRM_Vendor form = new FRM_Vendor();
            form.Show();
            string name = SignedIn.Unique("مورد");
            Set(form, "tbName", name);
            Set(form, "tbMobile1", "0100");
            Set(form, "tbOpeningBalance", 500);
            // The first save of a new vendor must return only the success message.
            Assert.Equal(new[] { "لقد تم الحفظ بنجاح" }, Click(form, "btnSave"));

            using (var db = new AdvancedJALDELIX_WinFormsEntities())
            {
                // Single depends on the unique name matching exactly one vendor.
                Vendor vendor = db.Vendors.Include("AccountChart").Single(x => x.Name == name);
                // After the save, tbId must show the id that the database gave the vendor.
                Assert.Equal(vendor.Id.ToString(), Field<TextBox>(form, "tbId").Text);
                Assert.Equal(500, vendor.OpeningBalance);
                Assert.True(vendor.IsActive);
                Assert.Equal(9, vendor.AccountChart.AccountChartId);
                // Single also proves that the opening balance posted exactly one journal line on
                // the vendor's own account, and that this line is credited 500.
                JournalEntryDetail line = db.JournalEntryDetails.Single(x => x.AccountChartId == vendor.AccountChartId);
                Assert.Equal(500, line.Credit);
                Assert.Equal(8, db.JournalEntryHeaders.Find(line.JournalEntryHeaderId).JournalEntryCategoryId);
                Assert.Contains("الرصيد : 500", Field<Label>(form, "lblTotals").Text);
            }
            // Saving 600 for the same vendor must change that one line to 600 and not add a second
            // line, because the Single below fails on two lines.
            Set(form, "tbOpeningBalance", 600);
            Assert.Equal(new[] { "لقد تم الحفظ بنجاح" }, Click(form, "btnSave"));
            Assert.Contains("الرصيد : 600", Field<Label>(form, "lblTotals").Text);
            using (var db = new AdvancedJALDELIX_WinFormsEntities())
            {
                Vendor vendor = db.Vendors.Single(x => x.Name == name);
                Assert.Equal(600, db.JournalEntryDetails.Single(x => x.AccountChartId == vendor.AccountChartId).Credit);

            }
            form.Close();
            FRM_VendorList list = FRM_VendorList.getFRM_VendorList;
            list.Show();
            // The list's grid is bound to a List<dgvVendorList>, so an index found in that list is
            // also the grid row to double-click.
            int row = ((List<dgvVendorList>)list.gControl.DataSource).FindIndex(x => x.Name == name);
            Assert.Equal(600, ((List<dgvVendorList>)list.gControl.DataSource)[row].Balance);
            DoubleClick(list, row);
            // The double-click opens the vendor in the form reached through getFRM_Vendor, and the
            // test closes that form afterwards.
            Assert.Equal(name, Field<TextBox>(FRM_Vendor.getFRM_Vendor, "tbName").Text);
            FRM_Vendor.getFRM_Vendor.Close();
            list.Close();
        }

        [Fact]
        public void A_purchase_typed_into_its_screen_brings_stock_in_and_posts_its_entry()
        {
            int storeId = NewStore();
            Product product = NewProduct();
            int vendorId = NewVendor();
            FRM_Purchase form = Shown(new FRM_Purchase());
            // Saving with no lines is refused. Only the first message is checked.
            Assert.Contains("أضف أصناف الفاتورة !", Click(form, "btnSave")[0]);
            Set(form, "tbProductCode", "?");
            // An unknown product code gives a single not-found message when Enter is pressed.
            Assert.Equal(new[] { "لا يوجد صنف بهذا الكود !" }, Run(() => Handle(form, "tbProductCode_KeyDown", null, new KeyEventArgs(Keys.Enter))));
            Set(form, "cbVendor", vendorId);
            Set(form, "tbNumber", "F-1");
            // 3 units at 10 with no discount make a line of 30. The serial text holds two serials.
            AddLine(form, product, storeId, 3, 10, 0, "S1,S2");
            // A fixed invoice discount of 2 brings the 30 down to 28, and 10 of that is paid.
            Set(form, "tbDiscountFixed", 2);
            Set(form, "tbPaid", 10);
            Assert.Equal(new[] { "لقد تم الحفظ بنجاح" }, Click(form, "btnSave"));

            long id = long.Parse(Field<TextBox>(form, "tbId").Text);
            Assert.Equal("28", Field<TextBox>(form, "tbTotalAfter").Text);
            Assert.Single(Field<DataGridView>(form, "dgvPurchase").Rows);
            using (var db = new AdvancedJALDELIX_WinFormsEntities())
            {
                PurchaseHeader ph = db.PurchaseHeaders.Include("PurchaseDetails").Single(x => x.Id == id);
                // The header totals trace as follows: before is 3 × 10 = 30, discount 2, after 28,
                // paid 10.
                Assert.Equal(new[] { 30.0, 2, 28, 10 }, new[] { ph.TotalBefore, ph.TotalDiscount, ph.TotalAfter, ph.Paid });
                // The 3 units enter the chosen store as a stock debit.
                Assert.Equal(3, db.Stocks.Where(x => x.ProductId == product.Id && x.StoreId == storeId).Sum(x => x.Debit));
                // The text S1,S2 must become two serial rows.
                Assert.Equal(2, db.ProductSerials.Count(x => x.ProductId == product.Id));
                // Buying links the vendor to the product in VendorProducts.
                Assert.True(db.VendorProducts.Any(x => x.VendorId == vendorId && x.ProductId == product.Id));
                Assert.Equal(3, db.Products.Find(product.Id).ProductAvailableQuantity_SmallestUnit);
                // The invoice's transaction is found by action type Pu and the header id, and its
                // journal lines must balance.
                long transactionId = db.Transactions.Single(x => x.ActionType == "Pu" && x.ActionId == id).Id;
                var lines = db.JournalEntryDetails.Where(x => x.JournalEntryHeader.TransactionId == transactionId).ToList();
                Assert.Equal(lines.Sum(x => x.Debit), lines.Sum(x => x.Credit));
                // The store's account is debited the full 30 before discount, while the vendor's
                // account is credited only the 28 after it.
                Assert.Equal(30, lines.Single(x => x.AccountChartId == db.Stores.Find(storeId).AccountChartId).Debit);
                Assert.Equal(28, lines.Single(x => x.AccountChartId == db.Vendors.Find(vendorId).AccountChartId).Credit);
            }

            form.Close();
            FRM_PurchaseList list = FRM_PurchaseList.getFRM_PurchaseList;
            list.Show();
            // The list row is chosen by id and by a remaining amount of 18, which is the 28 after
            // discount less the 10 paid.
            int row = ((List<dgvPurchaseList>)list.gControl.DataSource).FindIndex(x => x.PurchaseHeaderID == id && x.Remained == 18);
            DoubleClick(list, row);
            Assert.Equal(id.ToString(), Field<TextBox>(FRM_Purchase.getFRM_Purchase, "tbId").Text);
            FRM_Purchase.getFRM_Purchase.Close();
            list.Close();
        }

        [Fact]
        public void A_vendor_needs_a_free_name_and_one_with_purchases_cannot_be_deleted()
        {
            int vendorId = NewVendor();
            // A purchase recorded under this vendor is what later blocks deleting the vendor.
            new PurchaseService().add(new PurchaseHeader { VendorId = vendorId, Date = DateTime.Today, TotalBefore = 5, TotalAfter = 5 },
                new List<PurchaseDetail> { new PurchaseDetail { ProductId = NewProduct().Id, StoreId = NewStore(), UnitId = 2, Count = 1, Price = 5, Total = 5, Serial = "" } });
            // Capital is read before and after adding a vendor with an opening balance of 100, and
            // it must rise by exactly 100.
            double capital = Capital();
            int freeId = NewVendor(100);
            Assert.Equal(capital + 100, Capital());

            FRM_Vendor form = new FRM_Vendor();
            form.Show();
            // Saving an empty form fails first on the empty vendor name.
            Assert.Contains("اسم المورد لا يجب أن يكون فارغا !", Click(form, "btnSave")[0]);
            Set(form, "tbName", form.vendorService.getVendorById(vendorId).Name);
            // Reusing an existing vendor's name is refused.
            Assert.Equal(new[] { "اسم المورد موجود مسبقا .. لا يمكن تكرار البيانات" }, Click(form, "btnSave"));
            // A name that no vendor has gives id 0.
            Assert.Equal(0, form.vendorService.GetVendorIDbyVendorName(SignedIn.Unique("مورد")));

            // refreshFields loads the vendor at the index that getVendorIndex finds, so btnDelete
            // acts on that vendor.
            form.refreshFields(form.vendorService.getVendorIndex(vendorId));
            // The delete first asks for confirmation and is then refused, because the vendor has a
            // purchase.
            Assert.Equal(new[] { "هل تريد حذف المورد بالفعل ؟", "لا يمكن حذف هذا السجل لأنة مرتبط بسجلات أخرى  ." }, Click(form, "btnDelete"));

            form.refreshFields(form.vendorService.getVendorIndex(freeId));
            Assert.Equal(new[] { "هل تريد حذف المورد بالفعل ؟", "تمت عملية الحذف بنجاح ." }, Click(form, "btnDelete"));
            using (var db = new AdvancedJALDELIX_WinFormsEntities())
            {
                Assert.NotNull(db.Vendors.Find(vendorId));
                Assert.Null(db.Vendors.Find(freeId));
                // Deleting the free vendor also removes its Obv transaction and the 100 it had
                // added to Capital.
                Assert.False(db.Transactions.Any(x => x.ActionType == "Obv" && x.ActionId == freeId));
                Assert.Equal(capital, Capital());
            }
            form.Close();
        }

        [Fact]
        public void Editing_and_deleting_a_purchase_keeps_stock_cost_and_entries_right()
        {
            int storeId = NewStore(), otherStore = NewStore();
            Product product = NewProduct();
            int vendorId = NewVendor();
            FRM_Purchase form = Shown(new FRM_Purchase());
            Set(form, "cbVendor", vendorId);
            // Adds 2 units at 10 with a discount of 1 to the first store. The messages from the
            // first save are not checked.
            AddLine(form, product, storeId, 2, 10, 1, "A1,A2");
            Click(form, "btnSave");
            long id = long.Parse(Field<TextBox>(form, "tbId").Text);

            // A second line of 1 unit at 20 for the other store is added to the saved invoice, and
            // the invoice is saved again as an edit.
            AddLine(form, product, otherStore, 1, 20, 0, "B1");
            Assert.Equal(new[] { "لقد تم الحفظ بنجاح" }, Click(form, "btnSave"));
            using (var db = new AdvancedJALDELIX_WinFormsEntities())
            {
                // Ordered by store id, the stock costs are 9 (10 less the discount of 1) and 20.
                // The header after is 2 × 9 + 20 = 38, and 3 units are on hand.
                Assert.Equal(new[] { 9.0, 20 }, db.Stocks.Where(x => x.ProductId == product.Id).OrderBy(x => x.StoreId).Select(x => x.Price).ToArray());
                Assert.Equal(38, db.PurchaseHeaders.Find(id).TotalAfter);
                Assert.Equal(3, db.Products.Find(product.Id).ProductAvailableQuantity_SmallestUnit);
            }
            // Removing the second grid row and saving drops the B1 line and its serial, which
            // leaves A1 and A2.
            Field<DataGridView>(form, "dgvPurchase").Rows.RemoveAt(1);
            Assert.Equal(new[] { "لقد تم الحفظ بنجاح" }, Click(form, "btnSave"));
            using (var db = new AdvancedJALDELIX_WinFormsEntities())
                Assert.Equal(new[] { "A1", "A2" }, db.ProductSerials.Where(x => x.ProductId == product.Id).OrderBy(x => x.Serial).Select(x => x.Serial).ToArray());

            // Deleting the invoice must remove the header, the stock rows, the Pu transaction and
            // the serials, and bring the available quantity back to 0.
            Assert.Equal(new[] { "هل تريد حذف الفاتورة بالفعل ؟", "تمت عملية الحذف بنجاح ." }, Click(form, "btnDelete"));
            using (var db = new AdvancedJALDELIX_WinFormsEntities())
            {
                Assert.Null(db.PurchaseHeaders.Find(id));
                Assert.False(db.Stocks.Any(x => x.ProductId == product.Id));
                Assert.False(db.Transactions.Any(x => x.ActionType == "Pu" && x.ActionId == id));
                Assert.Equal(0, db.Products.Find(product.Id).ProductAvailableQuantity_SmallestUnit);
                Assert.False(db.ProductSerials.Any(x => x.ProductId == product.Id));
            }
            form.Close();
        }

        [Fact]
        public void A_purchase_return_of_one_product_from_two_stores_is_deleted_with_its_stock()
        {
            int storeA = NewStore(), storeB = NewStore();
            Product product = NewProduct();
            int vendorId = NewVendor();
            // The purchase puts 2 units at 5 into each of the two stores, 4 units in all.
            long purchaseId = new PurchaseService().add(new PurchaseHeader { VendorId = vendorId, Date = DateTime.Today, TotalBefore = 20, TotalAfter = 20 },
                new[] { storeA, storeB }.Select(s => new PurchaseDetail { ProductId = product.Id, StoreId = s, UnitId = 2, Count = 2, Price = 5, Total = 10, Serial = "" }).ToList());
            PurchaseReturnService service = new PurchaseReturnService();
            // The return takes 1 unit back from each store, which leaves 2 on hand.
            long id = service.add(new PurchaseReturnHeader { PurchaseHeaderId = purchaseId, VendorId = vendorId, Date = DateTime.Today, TotalBefore = 10, TotalAfter = 10 },
                new[] { storeA, storeB }.Select(s => new PurchaseReturnDetail { ProductId = product.Id, StoreId = s, UnitId = 2, Count = 1, Price = 5, Total = 5 }).ToList());

            // Deleting the return (its id cast to int) must report Success, remove its Pur
            // transaction and bring the quantity back to 4.
            Assert.Equal("Success", service.Delete((int)id));
            using (var db = new AdvancedJALDELIX_WinFormsEntities())
            {
                Assert.False(db.Transactions.Any(x => x.ActionType == "Pur" && x.ActionId == id));
                Assert.Equal(4, db.Products.Find(product.Id).ProductAvailableQuantity_SmallestUnit);
            }
        }

        [Fact]
        public void A_purchase_order_is_saved_edited_finished_and_deleted_through_its_screen()
        {
            int storeId = NewStore();
            Product product = NewProduct(), other = NewProduct();
            int vendorId = NewVendor();
            // An earlier purchase of the product from this vendor at 7. The order line below is
            // expected to come up priced at 7.
            new PurchaseService().add(new PurchaseHeader { VendorId = vendorId, Date = DateTime.Today, TotalBefore = 7, TotalAfter = 7 },
                new List<PurchaseDetail> { new PurchaseDetail { ProductId = product.Id, StoreId = storeId, UnitId = 2, Count = 1, Price = 7, Total = 7, Serial = "" } });

            FRM_PurchaseOrders form = new FRM_PurchaseOrders();
            form.Show();
            Set(form, "cbVendor", vendorId);
            // With a vendor chosen but no store and no lines, saving is refused.
            Assert.Equal(new[] { "اختر المورد وأضف أصناف الطلب !" }, Click(form, "btnSave"));
            Set(form, "cbCompanyStore", storeId);
            int row = form.dgvPurchase.Rows.Add();
            // Setting ProductId on a new row is expected to fill its Price cell with 7.0.
            form.dgvPurchase.Rows[row].Cells["ProductId"].Value = product.Id;
            Assert.Equal(7.0, form.dgvPurchase.Rows[row].Cells["Price"].Value);
            // Quantity 4 at 7 gives the order total of 28 that is checked after saving.
            form.dgvPurchase.Rows[row].Cells["Quantity"].Value = 4;
            Assert.Equal(new[] { "لقد تم الحفظ بنجاح" }, Click(form, "btnSave"));
            int id = int.Parse(Field<TextBox>(form, "tbId").Text);
            Assert.Equal("28", Field<TextBox>(form, "tbTotalAfter").Text);

            // The second line, other at 10 with a discount of 1, sets no quantity. The total of 37
            // checked below is 28 plus 10 less 1.
            row = form.dgvPurchase.Rows.Add();
            form.dgvPurchase.Rows[row].Cells["ProductId"].Value = other.Id;
            form.dgvPurchase.Rows[row].Cells["Price"].Value = 10;
            form.dgvPurchase.Rows[row].Cells["Discount"].Value = 1;
            Click(form, "btnSave");
            // The save and the finish are not checked here; the database reads below show that
            // both took effect.
            Click(form, "btnFinish");
            using (var db = new AdvancedJALDELIX_WinFormsEntities())
            {
                PurchaseOrderHeader order = db.PurchaseOrderHeaders.Include("PurchaseOrderDetails").Single(x => x.Id == id);
                Assert.True(order.IsFinished);
                Assert.Equal(37, order.TotalAfter);
                Assert.Equal(new[] { 0.0, 1 }, order.PurchaseOrderDetails.OrderBy(x => x.Id).Select(x => x.Discount).ToArray());
                // Finishing must show as IsFinished, with discounts 0 and 1 in line order, and
                // must leave a PuO transaction for the order.
                Assert.True(db.Transactions.Any(x => x.ActionType == "PuO" && x.ActionId == id));
            }
            // The order must also appear in the form's own order list grid.
            Assert.Contains(((List<dgvPurchaseOrderList>)Field<DataGridView>(form, "dgvPurchaseOrders").DataSource), x => x.PurchaseOrderHeaderID == id);

            Assert.Equal(new[] { "هل تريد حذف طلب الشراء بالفعل ؟", "تمت عملية الحذف بنجاح ." }, Click(form, "btnDelete"));
            using (var db = new AdvancedJALDELIX_WinFormsEntities())
                Assert.Null(db.PurchaseOrderHeaders.Find(id));
            form.Close();
        }

        [Fact]
        public void An_order_line_takes_its_new_unit_and_an_order_deleted_elsewhere_is_neither_saved_nor_deleted()
        {
            Product product = NewProduct();
            int vendorId = NewVendor();
            FRM_PurchaseOrders form = Shown(new FRM_PurchaseOrders());
            Set(form, "cbVendor", vendorId);
            // One line holding only a product is enough for the order to save.
            form.dgvPurchase.Rows[form.dgvPurchase.Rows.Add()].Cells["ProductId"].Value = product.Id;
            Assert.Equal(new[] { "لقد تم الحفظ بنجاح" }, Click(form, "btnSave"));
            int id = int.Parse(Field<TextBox>(form, "tbId").Text);

            // A separate controller loads the saved order, apart from the form.
            PurchaseOrderController other = new PurchaseOrderController();
            PurchaseOrderHeader order = other.Purchases.Single(x => x.Id == id);
            PurchaseOrderDetail line = order.PurchaseOrderDetails.Single();
            // Changing the line's unit and updating must return the order id and store unit 1.
            line.UnitId = 1;
            Assert.Equal(id, other.Update(order, new List<PurchaseOrderDetail> { line }));
            using (var db = new AdvancedJALDELIX_WinFormsEntities())
                Assert.Equal(1, db.PurchaseOrderDetails.Single(x => x.PurchaseOrderHeaderId == id).UnitId);

            // After the other controller deletes the order, the form still holds its id, so both
            // saving and deleting from the form end in the retry messages.
            Assert.Equal("Success", other.Delete(id));
            Assert.Equal(new[] { "عفوا ... لم يتم الحفظ ، يرجى إعادة المحاولة مرة أخرى ." }, Click(form, "btnSave"));
            Assert.Equal(new[] { "هل تريد حذف طلب الشراء بالفعل ؟", "عفوا ... لم تكتمل عملية الحذف ، يرجى إعادة المحاولة مرة أخرى ." }, Click(form, "btnDelete"));
            form.Close();
        }

        [Fact]
        public void Preparing_an_order_offers_each_re_order_product_at_each_vendors_lowest_price()
        {
            int storeId = NewStore();
            // The re-order quantity is 5, while the three purchases below put only 3 units into
            // stock.
            Product product = NewProduct(5);
            int cheap = NewVendor(), dear = NewVendor();
            // cheap buys at 8 and then at 6, and dear buys at 9. Each purchase is for one unit.
            foreach (var (vendorId, price) in new[] { (cheap, 8.0), (cheap, 6.0), (dear, 9.0) })
                new PurchaseService().add(new PurchaseHeader { VendorId = vendorId, Date = DateTime.Today, TotalBefore = price, TotalAfter = price },
                    new List<PurchaseDetail> { new PurchaseDetail { ProductId = product.Id, StoreId = storeId, UnitId = 2, Count = 1, Price = price, Total = price, Serial = "" } });

            FRM_PurchaseOrderPrepare form = new FRM_PurchaseOrderPrepare();
            form.Show();
            DataGridView grid = form.dgvPurchaseOrderPrepare;
            // The prepare grid has one row per product, named in its header cell, and one column
            // per vendor, keyed by the vendor id.
            DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => Equals(r.HeaderCell.Value, product.Name));
            // Each vendor cell holds that vendor's lowest price, so cheap shows 6 and not 8. The
            // lowest price across vendors is coloured DarkSeaGreen.
            Assert.Equal(6.0, row.Cells[cheap.ToString()].Value);
            Assert.Equal(9.0, row.Cells[dear.ToString()].Value);
            Assert.Equal(System.Drawing.Color.DarkSeaGreen, row.Cells[cheap.ToString()].Style.BackColor);

            row.Cells["chProCol"].Value = true;
            // Ticking chProCol selects the product. The Submit row is found by the
            // POP_Operations.Submit value in its first cell.
            int submit = grid.Rows.Cast<DataGridViewRow>().First(r => Equals(r.Cells[0].Value, FRM_PurchaseOrderPrepare.POP_Operations.Submit)).Index;
            object[] line = null;
            // Clicking the cheap vendor's cell in the Submit row opens an order form. Run hands
            // that form to the callback, which reads the vendor, product, price and total before
            // and then closes it.
            Run(() => Handle(form, "dgvPurchaseOrderPrepare_CellContentClick", grid, new DataGridViewCellEventArgs(grid.Columns[cheap.ToString()].Index, submit)), f =>
            {
                FRM_PurchaseOrders order = (FRM_PurchaseOrders)f;
                line = new[] { order.cbVendor.SelectedValue, order.dgvPurchase.Rows[0].Cells["ProductId"].Value, Convert.ToDouble(order.dgvPurchase.Rows[0].Cells["Price"].Value), Field<TextBox>(order, "tbTotalBefore").Text };
                order.Close();
            });
            // The order is made out to cheap at 6, so its total before is 6.
            Assert.Equal(new object[] { cheap, product.Id, 6.0, "6" }, line);
            form.Close();
        }

        [Fact]
        public void The_products_a_vendor_sells_are_shown_and_replaced_through_their_screen()
        {
            int storeId = NewStore();
            Product bought = NewProduct(), added = NewProduct();
            int vendorId = NewVendor();
            // Buying the bought product from the vendor links it to the vendor, so it shows as
            // selected once the vendor is chosen.
            new PurchaseService().add(new PurchaseHeader { VendorId = vendorId, Date = DateTime.Today, TotalBefore = 5, TotalAfter = 5 },
                new List<PurchaseDetail> { new PurchaseDetail { ProductId = bought.Id, StoreId = storeId, UnitId = 2, Count = 1, Price = 5, Total = 5, Serial = "" } });

            FRM_VendorProduct form = new FRM_VendorProduct();
            form.Show();
            Set(form, "cbVendor", vendorId);
            DataGridView grid = Field<DataGridView>(form, "dgvProducts");
            // Row finds the grid row whose ProductId cell holds the product's id, unboxing the
            // cell as a long.
            DataGridViewRow Row(Product p) => grid.Rows.Cast<DataGridViewRow>().Single(r => (long)r.Cells["ProductId"].Value == p.Id);
            Assert.Equal(true, Row(bought).Cells["Selected"].Value);
            Assert.Equal(false, Row(added).Cells["Selected"].Value);

            // Unticking bought, ticking added and then saving must leave only added linked to the
            // vendor.
            Row(bought).Cells["Selected"].Value = false;
            Row(added).Cells["Selected"].Value = true;
            Assert.Equal(new[] { "لقد تم الحفظ بنجاح" }, Click(form, "btnSave"));
            using (var db = new AdvancedJALDELIX_WinFormsEntities())
                Assert.Equal(new[] { added.Id }, db.VendorProducts.Where(x => x.VendorId == vendorId).Select(x => x.ProductId).ToArray());
            form.Close();
        }
    }
}
