/*
 * Drives the product screens (product, product list, category, attribute, attribute list, first
 * stock taking and the main window's price look-up) by setting their controls and calling their
 * handlers by name, then checks the saved rows, stock totals and journal entries. Product forms
 * are opened through OpenProduct, which waits for the attribute list to load, and filled through
 * Fill; SaveProduct wraps that to make a saved product at price 10 with an optional opening stock.
 * Opening stock is checked against the store's opening journal entry, whose debit must equal the
 * Price × Quantity summed over every opening row of that store. Tests that change the signed-in
 * user or financial year restore it in finally.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Advanced_JALDELIX.Controller;
using Advanced_JALDELIX.Model;
using Advanced_JALDELIX.View;
using DevExpress.XtraBars;
using Xunit;
using static Advanced_JALDELIX.Tests.Screens;
using Z.Data.Core;
using Z.Data.Model;

namespace Advanced_JALDELIX.Tests
{
    /// <summary>
    /// Tests here change static WorkContext state (user, financial year), so the collection keeps
    /// them from running alongside the other db classes.
    /// </summary>
    [Collection("db")]
    public class ProductTests
    {
        /// <summary>
        /// Runs once before the class is first used and makes sure a store exists, because the
        /// opening-balance grid gets one row per store and the tests write into its first row.
        /// </summary>
        static ProductTests()
        {
            if (new CLS_Store().StoreList.Count == 0)
                new CLS_Store().add("المخزن الرئيسى", "1", "", "", "", "", true, DateTime.Today, 0);
        }

        static int NewCategory()
        {
            return new CategoryController().add(new ProductCategory { Name = SignedIn.Unique("مجموعة"), IsActive = true });
        }

        static FRM_Product OpenProduct()
        {
            FRM_Product form = FRM_Product.getFRM_Product;
            // Kept by reference so the wait below can tell when the form has replaced its
            // attribute list.
            object before = Field<object>(form, "_listAttributes");
            form.Show();
            // Polls at most 100 times at 50 ms, about five seconds, until the field refers to
            // another object; on timeout the form is returned anyway.
            for (int i = 0; i < 100 && Field<object>(form, "_listAttributes") == before; i++)
                System.Threading.Thread.Sleep(50);
            return form;
        }

        static void Fill(FRM_Product form, string name, int categoryId, string price)
        {
            Field<TextBox>(form, "tbProductName").Text = name;
            // Setting SelectedValue in code does not raise SelectionChangeCommitted, so the
            // handler is called directly to apply the category.
            Field<ComboBox>(form, "cbCategory").SelectedValue = categoryId;
            Handle(form, "cbCategory_SelectionChangeCommitted");
            Field<TextBox>(form, "tbLevel1Value").Text = price;
        }

        [Fact]
        public void A_product_typed_into_the_screen_is_saved_with_its_opening_stock_and_journal_entry()
        {
            int categoryId = NewCategory();
            string name = SignedIn.Unique("طابعة");
            FRM_Product form = OpenProduct();
            try
            {
                Fill(form, name, categoryId, "150");
                DataGridView ob = Field<DataGridView>(form, "dgvOpeningBalance");
                Assert.True(ob.Rows.Count > 0);
                // Quantity 4 at price 100 must be saved as an opening total of 400 and an
                // available stock of 4.
                ob.Rows[0].Cells["dgvOBQuantity"].Value = 4;
                ob.Rows[0].Cells["dgvOBPrice"].Value = 100;

                // Run collects the messages raised while the save handler runs.
                List<string> messages = Run(() => Handle(form, "btnSave_ItemClick"));

                Assert.Equal(new[] { "لقد تم الحفظ بنجاح" }, messages);
                // never sold: no last-out date
                Assert.Equal("", Field<TextBox>(form, "tbLastOutDate").Text);
                using (var db = new AdvancedJALDELIX_WinFormsEntities())
                {
                    Product p = db.Products.Single(x => x.Name == name);
                    Assert.Equal(150, p.Level1Value);
                    Assert.Equal(p.Id.ToString(), Field<TextBox>(form, "tbProductId").Text);
                    OpeningBalanceProduct o = db.OpeningBalanceProductDetails.Single(x => x.ProductId == p.Id && x.Quantity > 0);
                    Assert.Equal(400, o.Total);
                    Assert.Equal(4, db.StockTotals.Where(x => x.ProductId == p.Id).Sum(x => x.AvailableQuantity));
                    // the opening journal entry debits the store with all the opening stock in it
                    Store store = db.Stores.Find(o.StoreId);
                    // ToList before Sum makes the Price × Quantity product run in memory over all
                    // opening rows of that store, including other products'.
                    double stock = db.OpeningBalanceProductDetails.Where(x => x.StoreId == store.Id).ToList().Sum(x => x.Price * x.Quantity);
                    // Category 8 is the header of the store's opening journal entry; its debit
                    // must equal that whole-store sum.
                    Assert.Equal(stock, db.JournalEntryDetails.Single(x => x.AccountChartId == store.AccountChartId && x.JournalEntryHeader.JournalEntryCategoryId == 8).Debit);
                }
                // The product grid on the same form is refreshed and lists the new name.
                Assert.Contains(Field<DataGridView>(form, "dgvProducts").Rows.Cast<DataGridViewRow>(), r => r.Cells["Name"].Value.ToString() == name);
            }
            finally
            {
                form.Close();
            }
        }

        /// <summary>
        /// Always saves at price "10" (later checks rely on that price) with the given opening
        /// quantity and price, both 0 by default, and returns the id shown after the save.
        /// </summary>
        static long SaveProduct(string name, int categoryId, double quantity = 0, double price = 0)
        {
            FRM_Product form = OpenProduct();
            try
            {
                Fill(form, name, categoryId, "10");
                DataGridView ob = Field<DataGridView>(form, "dgvOpeningBalance");
                ob.Rows[0].Cells["dgvOBQuantity"].Value = quantity;
                ob.Rows[0].Cells["dgvOBPrice"].Value = price;
                Assert.Equal(new[] { "لقد تم الحفظ بنجاح" }, Run(() => Handle(form, "btnSave_ItemClick")));
                return long.Parse(Field<TextBox>(form, "tbProductId").Text);
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void A_product_without_a_name_or_with_a_code_in_use_is_refused_and_nothing_is_saved()
        {
            int categoryId = NewCategory();
            string name = SignedIn.Unique("ماوس");
            long first = SaveProduct(name, categoryId);
            string code = new ProductService().GetProductById(first).Code;

            FRM_Product form = OpenProduct();
            try
            {
                Fill(form, "", categoryId, "10");
                // SelectedIndex -1 clears the product type so both errors appear together in one
                // message.
                Field<ComboBox>(form, "cbProductOption").SelectedIndex = -1;
                List<string> messages = Run(() => Handle(form, "btnSave_ItemClick"));
                Assert.Contains("اسم المنتج لا يجب أن يكون فارغا !", messages.Single());
                Assert.Contains("يجب اختيار نوع المنتج !", messages.Single());
                // The type is restored so the remaining attempts fail only for the reason each one
                // tests.
                Field<ComboBox>(form, "cbProductOption").SelectedValue = 1;

                Fill(form, SignedIn.Unique("ماوس"), categoryId, "10");
                // A fresh name with the first product's code must be refused for the code alone.
                Field<TextBox>(form, "tbCode").Text = code;
                messages = Run(() => Handle(form, "btnSave_ItemClick"));
                Assert.Contains("كود الصنف مستخدم سابقا", messages.Single());

                Field<TextBox>(form, "tbCode").Text = SignedIn.Unique("C");
                // A fresh code with the first product's name must be refused for the name alone.
                Field<TextBox>(form, "tbProductName").Text = name;
                messages = Run(() => Handle(form, "btnSave_ItemClick"));
                Assert.Contains("اسم المنتج موجود مسبقا", messages.Single());
                // The id box stays empty, so none of the three attempts saved a product.
                Assert.Equal("", Field<TextBox>(form, "tbProductId").Text);
            }
            finally
            {
                form.Close();
            }
            using (var db = new AdvancedJALDELIX_WinFormsEntities())
                Assert.Equal(1, db.Products.Count(x => x.Name == name));
        }

        [Fact]
        public void A_unit_added_on_the_screen_gets_its_opening_rows_and_is_saved_with_the_product_as_the_sale_unit_chosen()
        {
            int categoryId = NewCategory();
            string name = SignedIn.Unique("مياه");
            FRM_Product form = OpenProduct();
            try
            {
                Fill(form, name, categoryId, "5");
                // Saved first, so the second save further on is an edit.
                Assert.Equal(new[] { "لقد تم الحفظ بنجاح" }, Run(() => Handle(form, "btnSave_ItemClick")));

                DataGridView units = Field<DataGridView>(form, "dgvProductUnits");
                DataGridView ob = Field<DataGridView>(form, "dgvOpeningBalance");
                // Opening-balance rows per unit equal the number of stores.
                int stores = ob.Rows.Count;
                Field<ComboBox>(form, "cbUnit").SelectedValue = 4;
                Field<TextBox>(form, "tbUnitValue").Text = "1";
                // Unit 4 with value 1 is refused: only the smallest unit may have the value 1.
                Assert.Equal(new[] { "الوحدة الصغرى فقط قيمتها تساوى الواحد الصحيح" }, Run(() => Handle(form, "btnProductUnitAdd_Click")));
                Field<TextBox>(form, "tbUnitValue").Text = "12";
                // Value 12 is accepted silently and adds one opening row per store, doubling the
                // grid: with one store, 1 row becomes 2.
                Assert.Empty(Run(() => Handle(form, "btnProductUnitAdd_Click")));
                Assert.Equal(2, units.Rows.Count);
                Assert.Equal(2 * stores, ob.Rows.Count);
                // Adding the same unit again is refused.
                Assert.Equal(new[] { "لا يمكن تكرار الوحدات" }, Run(() => Handle(form, "btnProductUnitAdd_Click")));
                // the carton becomes the unit sold by default
                units.Rows[0].Cells["IsMasterSale"].Value = false;
                units.Rows[1].Cells["IsMasterSale"].Value = true;

                Assert.Equal(new[] { "لقد تم التعديل بنجاح" }, Run(() => Handle(form, "btnSave_ItemClick")));
            }
            finally
            {
                form.Close();
            }
            using (var db = new AdvancedJALDELIX_WinFormsEntities())
            {
                long id = db.Products.Single(x => x.Name == name).Id;
                ProductUnit carton = db.ProductUnits.Single(x => x.ProductId == id && x.UnitId == 4);
                // The carton is stored as 12 of the smallest unit and is not itself the smallest.
                Assert.Equal(12, carton.ValueOfSmallest);
                Assert.False(carton.IsSmallest);
                Assert.True(carton.IsMasterSale);
                ProductUnit piece = db.ProductUnits.Single(x => x.ProductId == id && x.UnitId == 2);
                Assert.True(piece.IsSmallest);
                Assert.False(piece.IsMasterSale);
            }
            // the product list shows the product once, at its smallest unit's price
            dgvProductList listed = new ProductService().getProductList_For_DataGridView().Single(x => x.Name == name);
            // Listed once despite two units, with the smallest unit's price of 5, not 12 × 5.
            Assert.Equal(5, listed.SellPrice);
        }

        [Fact]
        public void A_product_is_deleted_from_its_screen_and_its_opening_stock_leaves_the_journal_entry()
        {
            int categoryId = NewCategory();
            string name = SignedIn.Unique("كابل");
            long id = SaveProduct(name, categoryId, 3, 20);
            FRM_Product form = OpenProduct();
            try
            {
                // a filter that matches nothing leaves the grid empty: double-clicking it opens nothing
                Field<TextBox>(form, "tbFilter").Text = SignedIn.Unique("لا يوجد");
                // The filter handler is called directly with the text set in code.
                Handle(form, "tbFilter_KeyUp");
                // With no rows the double-click handler loads nothing and the id box stays empty.
                Handle(form, "dgvProducts_DoubleClick");
                Assert.Equal("", Field<TextBox>(form, "tbProductId").Text);
                // Clearing brings back the full list for the lookup below.
                Handle(form, "btnClear_Click");

                DataGridView list = Field<DataGridView>(form, "dgvProducts");
                // The double-click handler loads the product of the current cell's row.
                list.CurrentCell = list.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["Name"].Value.ToString() == name).Cells["Name"];
                Handle(form, "dgvProducts_DoubleClick");
                Assert.Equal(id.ToString(), Field<TextBox>(form, "tbProductId").Text);
                Assert.Equal(new[] { "هل تريد حذف المنتج بالفعل ؟", "تمت عملية الحذف بنجاح ." }, Run(() => Handle(form, "btnDelete_ItemClick")));
            }
            finally
            {
                form.Close();
            }
            using (var db = new AdvancedJALDELIX_WinFormsEntities())
            {
                Assert.False(db.Products.Any(x => x.Id == id));
                // The product's opening rows go with it.
                Assert.False(db.OpeningBalanceProductDetails.Any(x => x.ProductId == id));
                Store store = db.Stores.First();
                double stock = db.OpeningBalanceProductDetails.Where(x => x.StoreId == store.Id).ToList().Sum(x => x.Price * x.Quantity);
                // The first store's opening entry is recomputed from its remaining opening rows,
                // so the deleted 3 × 20 no longer counts in its debit.
                Assert.Equal(stock, db.JournalEntryDetails.Single(x => x.AccountChartId == store.AccountChartId && x.JournalEntryHeader.JournalEntryCategoryId == 8).Debit);
            }
        }

        [Fact]
        public void A_saved_product_stays_on_refresh_and_shows_its_percent_discount_and_tax_when_they_are_checked_again()
        {
            int categoryId = NewCategory();
            // another product comes before it in the list
            SaveProduct(SignedIn.Unique("أرز"), categoryId);
            string name = SignedIn.Unique("يانسون");
            FRM_Product form = OpenProduct();
            try
            {
                Fill(form, name, categoryId, "50");
                // discount and tax are licence features: their boxes are set as a licensed user sets them
                Field<CheckBox>(form, "chIsDiscountable").Checked = Field<RadioButton>(form, "rbDiscountPercent").Checked = true;
                Field<TextBox>(form, "tbDiscountAmount").Text = "5";
                Field<CheckBox>(form, "chIsTaxable").Checked = Field<RadioButton>(form, "rbTaxPercent").Checked = true;
                Field<TextBox>(form, "tbTaxAmount").Text = "14";
                Assert.Equal(new[] { "لقد تم الحفظ بنجاح" }, Run(() => Handle(form, "btnSave_ItemClick")));

                // Refresh keeps the saved product loaded rather than clearing the form.
                Handle(form, "btnRefresh_ItemClick");
                Assert.Equal(name, Field<TextBox>(form, "tbProductName").Text);
                foreach (string box in new[] { "chIsDiscountable", "chIsTaxable" })
                {
                    // Setting Checked to its current value raises no CheckedChanged, so each box
                    // is unchecked and checked again to run its handler, which reloads the saved
                    // discount and tax types.
                    Field<CheckBox>(form, box).Checked = false;
                    Field<CheckBox>(form, box).Checked = true;
                }
                Assert.True(Field<RadioButton>(form, "rbDiscountPercent").Checked);
                Assert.True(Field<RadioButton>(form, "rbTaxPercent").Checked);
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void An_edit_signed_in_outside_every_financial_year_is_reported_as_failed_and_not_saved()
        {
            string name = SignedIn.Unique("مسطرة");
            long id = SaveProduct(name, NewCategory());
            FinancialYear year = WorkContext.CurrentFinancialYear;
            FRM_Product form = OpenProduct();
            try
            {
                DataGridView list = Field<DataGridView>(form, "dgvProducts");
                list.CurrentCell = list.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["Name"].Value.ToString() == name).Cells["Name"];
                Handle(form, "dgvProducts_DoubleClick");
                Field<TextBox>(form, "tbLevel1Value").Text = "12";
                // the login leaves no financial year when none holds today
                WorkContext.CurrentFinancialYear = null;
                Assert.Equal(new[] { "حدث خطأ أثناء الحفظ" }, Run(() => Handle(form, "btnSave_ItemClick")));
            }
            finally
            {
                // Restored before closing so the following tests run with the real financial year.
                WorkContext.CurrentFinancialYear = year;
                form.Close();
            }
            // The price is still the 10 SaveProduct used, not the 12 typed before the failed save.
            Assert.Equal(10, new ProductService().GetProductById(id).Level1Value);
        }

        [Fact]
        public void A_user_without_product_create_edit_and_delete_rights_cannot_save_or_delete_on_the_product_screen()
        {
            ModelUser admin = WorkContext.CurrentUser;
            string[] rights = { Tables.EnumUserRoles.ProductNew, Tables.EnumUserRoles.ProductEdit, Tables.EnumUserRoles.ProductDelete };
            using (var db = new AdvancedJALDELIX_WinFormsEntities())
            {
                // A copy of the admin with the same id and name but none of the admin's roles yet.
                WorkContext.CurrentUser = new ModelUser { UserID = admin.UserID, UserName = admin.UserName };
                // The admin's roles minus the three product rights; Include loads each Role so its
                // Name can be read, and Contains on the array becomes a SQL IN.
                WorkContext.CurrentUser.fillUserRoles(db.UserRoles.Include("Role").Where(x => x.UserId == admin.UserID && !rights.Contains(x.Role.Name)).ToList());
            }
            FRM_Product form = null;
            try
            {
                // Opened inside try so the admin is restored even if opening fails; form is then
                // still null, hence the ?. in finally.
                form = OpenProduct();
                // Without the rights the save, save-and-new and delete bar items are disabled.
                Assert.All(new[] { "btnSave", "btnSaveAndNew", "btnDelete" }, b => Assert.False(Field<BarItem>(form, b).Enabled));
            }
            finally
            {
                form?.Close();
                WorkContext.CurrentUser = admin;
            }
        }

        [Fact]
        public void The_product_list_shows_a_saved_product_opens_it_on_double_click_and_deletes_it()
        {
            string name = SignedIn.Unique("سماعة");
            long id = SaveProduct(name, NewCategory(), 2, 30);
            FRM_ProductList list = FRM_ProductList.getFRM_ProductList;
            list.Show();
            try
            {
                DataGridView grid = Field<DataGridView>(list, "dgvProducts");
                DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["Name"].Value.ToString() == name);
                // The list shows the opening quantity as a double, so 2.0 is compared, not 2.
                Assert.Equal(2.0, row.Cells["Quantity"].Value);
                grid.CurrentCell = row.Cells["Name"];
                // Double-clicking a list row shows the product form with that product loaded.
                Handle(list, "dgvProducts_DoubleClick");
                FRM_Product form = FRM_Product.getFRM_Product;
                Assert.True(form.Visible);
                Assert.Equal(id.ToString(), Field<TextBox>(form, "tbProductId").Text);
                Assert.Equal(name, Field<TextBox>(form, "tbProductName").Text);
                // The product form also reloads the opening stock of the product it opens.
                Assert.Equal(2.0, Field<DataGridView>(form, "dgvOpeningBalance").Rows[0].Cells["dgvOBQuantity"].Value);
                form.Close();

                // Deletes the product of the row still current in the list grid; its messages are
                // not checked here.
                Run(() => Handle(list, "btnDelete_ItemClick"));
                // The grid is refreshed after the delete and no longer lists the name.
                Assert.DoesNotContain(grid.Rows.Cast<DataGridViewRow>(), r => r.Cells["Name"].Value.ToString() == name);
            }
            finally
            {
                list.Close();
            }
            using (var db = new AdvancedJALDELIX_WinFormsEntities())
                Assert.False(db.Products.Any(x => x.Id == id));
        }

        [Fact]
        public void A_category_is_saved_from_its_screen_a_name_in_use_is_refused_and_one_in_use_is_not_deleted()
        {
            string name = SignedIn.Unique("منظفات");
            FRM_Category form = FRM_Category.getFRM_Category;
            form.Show();
            try
            {
                Field<TextBox>(form, "tbName").Text = name;
                Assert.Equal(new[] { "لقد تم الحفظ بنجاح" }, Run(() => Handle(form, "btnSave_ItemClick")));
                int id = int.Parse(Field<TextBox>(form, "tbId").Text);
                Assert.Contains(Field<DataGridView>(form, "dgvCategories").Rows.Cast<DataGridViewRow>(), r => r.Cells["Name"].Value.ToString() == name);

                // New clears the form so the same name is tried as a second category.
                Handle(form, "btnNew_ItemClick");
                Field<TextBox>(form, "tbName").Text = name;
                Assert.Equal(new[] { "اسم المجموعة موجود مسبقا .. لا يمكن تكرار البيانات" }, Run(() => Handle(form, "btnSave_ItemClick")));

                // A product in the new category makes it in use.
                SaveProduct(SignedIn.Unique("صابون"), id);
                // Closed and taken from the getter again, so the category is deleted from a
                // freshly shown form.
                form.Close();
                form = FRM_Category.getFRM_Category;
                form.Show();
                DataGridView grid = Field<DataGridView>(form, "dgvCategories");
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["Name"].Value.ToString() == name).Cells["Name"];
                Handle(form, "dgvCategories_DoubleClick");
                Assert.Equal(id.ToString(), Field<TextBox>(form, "tbId").Text);
                // The category in use is refused after the confirmation, and only one category of
                // that name remains.
                Assert.Equal(new[] { "هل تريد حذف المجموعة بالفعل ؟", "لا يمكن حذف هذا السجل لأنة مرتبط بسجلات أخرى  ." }, Run(() => Handle(form, "btnDelete_ItemClick")));
            }
            finally
            {
                form.Close();
            }
            using (var db = new AdvancedJALDELIX_WinFormsEntities())
                Assert.Equal(1, db.ProductCategories.Count(x => x.Name == name));
        }

        [Fact]
        public void First_stock_taking_changes_a_store_s_opening_quantities_stock_and_journal_entry()
        {
            long id = SaveProduct(SignedIn.Unique("قلم"), NewCategory(), 5, 2);
            long other = SaveProduct(SignedIn.Unique("ممحاة"), NewCategory(), 1, 1);
            FRM_FirstStockTaking form = FRM_FirstStockTaking.getFRM_FirstStockTaking;
            form.Show();
            try
            {
                DataGridView grid = Field<DataGridView>(form, "dgvProducts");
                DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt64(r.Cells["ProductId"].Value) == id);
                // Quantity 8 at cost 3 replaces the opening 5 at 2, giving an opening total and
                // transaction amount of 24.
                row.Cells["Quantity"].Value = 8.0;
                row.Cells["Cost"].Value = 3.0;
                // The other product's cost stays 1 while its quantity becomes 2, so its own
                // transaction amount is 2.
                grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt64(r.Cells["ProductId"].Value) == other).Cells["Quantity"].Value = 2.0;
                Assert.Equal(new[] { "لقد تم الحفظ بنجاح" }, Run(() => Handle(form, "btnSave_ItemClick")));
            }
            finally
            {
                form.Close();
            }
            using (var db = new AdvancedJALDELIX_WinFormsEntities())
            {
                OpeningBalanceProduct o = db.OpeningBalanceProductDetails.Single(x => x.ProductId == id);
                Assert.Equal(8, o.Quantity);
                Assert.Equal(24, o.Total);
                Assert.Equal(8, db.StockTotals.Single(x => x.ProductId == id).AvailableQuantity);
                // each product's opening transaction carries its own opening stock
                Assert.Equal(24, db.Transactions.Single(x => x.ActionType == "Obp" && x.ActionId == id).Amount);
                Assert.Equal(2, db.Transactions.Single(x => x.ActionType == "Obp" && x.ActionId == other).Amount);
                Store store = db.Stores.Find(o.StoreId);
                double stock = db.OpeningBalanceProductDetails.Where(x => x.StoreId == store.Id).ToList().Sum(x => x.Price * x.Quantity);
                // The store's opening entry is checked against all its opening rows after the
                // stock taking.
                Assert.Equal(stock, db.JournalEntryDetails.Single(x => x.AccountChartId == store.AccountChartId && x.JournalEntryHeader.JournalEntryCategoryId == 8).Debit);
            }
        }

        [Fact]
        public void The_price_look_up_of_the_main_window_shows_a_product_by_code_and_refuses_an_unknown_code()
        {
            string name = SignedIn.Unique("دفتر");
            long id = SaveProduct(name, NewCategory());
            string code = new ProductService().GetProductById(id).Code;
            OnMainWindow(main =>
            {
                TextBox search = Field<TextBox>(main, "tbProductCodeSearch");
                search.Text = code;
                // Pressing Return in the search box runs the look-up; a known code raises no
                // message.
                Assert.Empty(Run(() => Handle(main, "tbProductCodeSearch_KeyDown", search, new KeyEventArgs(Keys.Return))));
                Assert.Equal(code, Field<TextBox>(main, "tbProductCode").Text);
                Assert.Equal(name, Field<TextBox>(main, "tbProductName").Text);
                // The price is the 10 SaveProduct used, shown with the "N2" format of the current
                // culture.
                Assert.Equal(10.ToString("N2"), Field<TextBox>(main, "tbProductPrice").Text);
                // The search box is emptied after a successful look-up.
                Assert.Equal("", search.Text);

                search.Text = SignedIn.Unique("X");
                Assert.Equal(new[] { "هذا الصنف غير موجود" }, Run(() => Handle(main, "tbProductCodeSearch_KeyDown", search, new KeyEventArgs(Keys.Return))));
            });
        }

        /// <summary>An attribute of list type for one category, made on its screen.</summary>
        static int NewAttribute(string name, int categoryId, params string[] values)
        {
            FRM_ProductAttribute form = FRM_ProductAttribute.getFRM_ProductAttribute;
            form.Show();
            try
            {
                Field<TextBox>(form, "tbName").Text = name;
                // Control type 2 is what the summary calls list type; its values are then added
                // one at a time.
                Field<ComboBox>(form, "cbControlType").SelectedValue = 2;
                foreach (string value in values)
                {
                    Field<TextBox>(form, "tbValue").Text = value;
                    Handle(form, "btnAddValue_Click");
                }
                Field<CheckBox>(form, "chIsActive").Checked = true;
                // Applied to all product types, but only to the category whose row is checked in
                // the grid.
                Field<CheckBox>(form, "chIsApplyToAllProductTypes").Checked = true;
                DataGridView categories = Field<DataGridView>(form, "gvProductCategory");
                // The category row is found by id and its choose cell ticked.
                categories.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells["colPC_Id"].Value) == categoryId).Cells["colPC_Choose"].Value = true;
                Assert.Equal(new[] { "لقد تم الحفظ بنجاح" }, Run(() => Handle(form, "btnSave_ItemClick")));
                return int.Parse(Field<TextBox>(form, "tbId").Text);
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void An_attribute_is_saved_listed_opened_from_the_list_and_deleted_while_no_product_uses_it()
        {
            int categoryId = NewCategory();
            string name = SignedIn.Unique("اللون");
            int id = NewAttribute(name, categoryId, "أحمر", "أزرق");
            using (var db = new AdvancedJALDELIX_WinFormsEntities())
                Assert.Equal(new[] { "أحمر", "أزرق" }.OrderBy(v => v), db.Attributes.Include("AttributeValues").Single(x => x.Id == id).AttributeValues.Select(v => v.Value).OrderBy(v => v).ToArray());

            FRM_ProductAttributeList list = FRM_ProductAttributeList.getFRM_ProductAttributeList;
            list.Show();
            DataGridView grid = Field<DataGridView>(list, "dgvAttributes");
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["Name"].Value.ToString() == name).Cells["Name"];
            // Double-clicking a list row shows the attribute form with the attribute and its two
            // values loaded.
            Handle(list, "dgvAttributes_DoubleClick");
            FRM_ProductAttribute form = FRM_ProductAttribute.getFRM_ProductAttribute;
            Assert.True(form.Visible);
            Assert.Equal(name, Field<TextBox>(form, "tbName").Text);
            Assert.Equal(2, Field<DataGridView>(form, "gvValues").Rows.Count);

            // The attribute has no products yet, so the delete goes through after the
            // confirmation.
            Assert.Equal(new[] { "هل تريد حذف الحساب بالفعل ؟", "تمت عملية الحذف بنجاح ." }, Run(() => Handle(form, "btnDelete_ItemClick")));
            form.Close();
            using (var db = new AdvancedJALDELIX_WinFormsEntities())
                Assert.False(db.Attributes.Any(x => x.Id == id));
        }

        [Fact]
        public void An_attribute_loaded_after_another_shows_and_saves_only_its_own_categories()
        {
            int first = NewCategory(), second = NewCategory();
            int earlier = NewAttribute(SignedIn.Unique("الخامة"), first, "قطن");
            int later = NewAttribute(SignedIn.Unique("الطراز"), second, "كلاسيك");
            FRM_ProductAttribute form = FRM_ProductAttribute.getFRM_ProductAttribute;
            form.Show();
            try
            {
                // Loading one attribute after another on the same form must not carry the first
                // one's categories over into the second's save.
                form.refreshFields(earlier);
                form.refreshFields(later);
                Assert.Equal(new[] { "لقد تم التعديل بنجاح" }, Run(() => Handle(form, "btnSave_ItemClick")));
            }
            finally
            {
                form.Close();
            }
            using (var db = new AdvancedJALDELIX_WinFormsEntities())
                Assert.Equal(new[] { second }, db.AttributeProductCategories.Where(x => x.AttributeId == later).Select(x => x.ProductCategoryId).ToArray());
        }

        [Fact]
        public void A_product_takes_its_attribute_values_is_copied_for_the_chosen_combinations_and_keeps_the_attribute_from_deletion()
        {
            int categoryId = NewCategory();
            string attr = SignedIn.Unique("المقاس");
            int attrId = NewAttribute(attr, categoryId, "صغير", "كبير", "وسط");
            string name = SignedIn.Unique("قميص");
            FRM_Product form = OpenProduct();
            try
            {
                Fill(form, name, categoryId, "90");
                // The form builds one values combo per attribute of the category, named "cbAttr"
                // followed by the attribute name.
                ComboBox values = (ComboBox)form.Controls.Find("cbAttr" + attr, true).Single();
                // The last item is the third value added; the handler is then called directly
                // because setting SelectedIndex in code does not raise it.
                values.SelectedIndex = values.Items.Count - 1;
                Handle(form, "cbAttr_SelectionChangeCommitted", values, EventArgs.Empty);
                // The chosen value fills the attributes-name box.
                Assert.Equal("وسط", Field<TextBox>(form, "tbAttributesName").Text);
                Assert.Equal(new[] { "لقد تم الحفظ بنجاح" }, Run(() => Handle(form, "btnSave_ItemClick")));

                List<string> shown = new List<string>();
                // The callback works the copy dialog while it is open: it reads the offered
                // combinations and ticks two of them.
                Run(() => Handle(form, "btnCopyByAttributeWithoutOpeningBalance_ItemClick"), dialog =>
                {
                    DataGridView rows = Field<DataGridView>(dialog, "dgvAttributes");
                    shown.AddRange(rows.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["colAttrNames"].Value.ToString()));
                    rows.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["colAttrNames"].Value.ToString() == "صغير").Cells["IsSelected"].Value = true;
                    rows.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["colAttrNames"].Value.ToString() == "كبير").Cells["IsSelected"].Value = true;
                    // The label counts the ticked rows.
                    Assert.Equal("2", Field<Label>(dialog, "lblSelected").Text);
                    Field<Button>(dialog, "btnOK").PerformClick();
                });
                // All three values are offered, including the one the product already has.
                Assert.Equal(new[] { "صغير", "كبير", "وسط" }, shown.OrderBy(x => x).ToArray());

                // a copy shares the name: it is told apart by its attributes when edited
                DataGridView list = Field<DataGridView>(form, "dgvProducts");
                // The grid shows each copy as the name followed by its attribute value, while all
                // three share one stored Name.
                list.CurrentCell = list.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["Name"].Value.ToString() == name + " كبير").Cells["Name"];
                Handle(form, "dgvProducts_DoubleClick");
                Field<TextBox>(form, "tbLevel1Value").Text = "95";
                Assert.Equal(new[] { "لقد تم التعديل بنجاح" }, Run(() => Handle(form, "btnSave_ItemClick")));
            }
            finally
            {
                form.Close();
            }
            using (var db = new AdvancedJALDELIX_WinFormsEntities())
                Assert.Equal(new[] { "صغير 90", "كبير 95", "وسط 90" }, db.Products.Where(x => x.Name == name).ToList().Select(x => x.AttributesName + " " + x.Level1Value).OrderBy(x => x).ToArray());
            // Products now use the attribute, so its delete does not report "Success".
            Assert.NotEqual("Success", new ProductAttributeService().Delete(attrId));
        }

        [Fact]
        public void Serials_typed_in_the_serial_dialog_for_a_store_s_opening_stock_come_back_to_the_product_screen()
        {
            string first = SignedIn.Unique("SN"), second = SignedIn.Unique("SN");
            FRM_Product form = OpenProduct();
            try
            {
                Fill(form, SignedIn.Unique("هاتف"), NewCategory(), "900");
                DataGridView ob = Field<DataGridView>(form, "dgvOpeningBalance");
                ob.Rows[0].Cells["dgvOBQuantity"].Value = 2;
                // The serial dialog works on the opening row of the current cell, whose quantity
                // of 2 becomes the number of serials wanted.
                ob.CurrentCell = ob.Rows[0].Cells["dgvOBQuantity"];
                List<string> messages = Run(() => Handle(form, "btnSerial_ItemClick"), dialog =>
                {
                    Assert.Equal("2", Field<Label>(dialog, "lblTotal").Text);
                    // The first serial is entered twice and refused the second time; the fourth is
                    // refused because two serials are already in.
                    foreach (string serial in new[] { first, first, second, SignedIn.Unique("SN") })
                    {
                        Field<TextBox>(dialog, "tbSerial").Text = serial;
                        Field<Button>(dialog, "btnAdd").PerformClick();
                    }
                    Field<Button>(dialog, "btnOK").PerformClick();
                });
                // One message for the repeated serial and one for entering a serial after the
                // count was reached.
                Assert.Equal(new[] { "هذا السيريال مسجل من قبل", "تم إدخال العدد المطلوب من السيريالات" }, messages);
                List<ModelProductSerial> serials = Field<List<ModelProductSerial>>(form, "proSerials");
                Assert.Equal(new[] { first, second }, serials.Select(x => x.Serial).ToArray());
                // Each serial carries the store of the opening row it was entered for.
                Assert.All(serials, x => Assert.Equal(Convert.ToInt32(ob.Rows[0].Cells["dgvObStockId"].Value), x.StoreId));
            }
            finally
            {
                form.Close();
            }
        }
    }
}
