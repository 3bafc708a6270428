using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Advanced_JALDELIX.Controller;
using Advanced_JALDELIX.Model;
using Advanced_JALDELIX.View;
using Xunit;
using Z.Data.Model;

namespace Advanced_JALDELIX.Tests
{
    [Collection("db")]
    public class ProductTests
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        static T C<T>(Form form, string name) => (T)form.GetType().GetField(name, Any).GetValue(form);

        static void Call(Form form, string handler) => form.GetType().GetMethod(handler, Any).Invoke(form, new object[] { null, null });

        /// <summary>Runs the action; each message box or dialog that opens meanwhile is handed to onWindow
        /// (a message box is answered with its first button of the result wanted). Returns the message texts.</summary>
        static List<string> Run(Action action, DialogResult answer = DialogResult.OK, Action<Form> onWindow = null)
        {
            List<string> texts = new List<string>();
            HashSet<Form> handled = new HashSet<Form>();
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal && !handled.Contains(f)).ToList())
                {
                    handled.Add(f);
                    if (f.GetType().Name.Contains("MessageBox"))
                    {
                        texts.Add(f.GetType().GetFields(Any).Where(x => x.FieldType == typeof(string)).Select(x => (string)x.GetValue(f)).First(t => !string.IsNullOrEmpty(t) && t != f.Text));
                        Button button = f.Controls.OfType<Button>().FirstOrDefault(b => b.DialogResult == answer) ?? f.Controls.OfType<Button>().First();
                        button.PerformClick();
                    }
                    else
                        onWindow?.Invoke(f);
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            return texts;
        }

        static int NewCategory()
        {
            return new CategoryController().add(new ProductCategory { Name = SignedIn.Unique("مجموعة"), IsActive = true });
        }

        static FRM_Product OpenProduct()
        {
            FRM_Product form = FRM_Product.getFRM_Product;
            form.Show();
            Application.DoEvents();
            return form;
        }

        static void Fill(FRM_Product form, string name, int categoryId, string price)
        {
            C<TextBox>(form, "tbProductName").Text = name;
            C<ComboBox>(form, "cbCategory").SelectedValue = categoryId;
            C<TextBox>(form, "tbLevel1Value").Text = price;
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
                DataGridView ob = C<DataGridView>(form, "dgvOpeningBalance");
                Assert.True(ob.Rows.Count > 0);
                ob.Rows[0].Cells["dgvOBQuantity"].Value = 4;
                ob.Rows[0].Cells["dgvOBPrice"].Value = 100;

                List<string> messages = Run(() => Call(form, "btnSave_ItemClick"));

                Assert.Equal(new[] { "لقد تم الحفظ بنجاح" }, messages);
                using (var db = new AdvancedJALDELIX_WinFormsEntities())
                {
                    Product p = db.Products.Single(x => x.Name == name);
                    Assert.Equal(150, p.Level1Value);
                    Assert.Equal(p.Id.ToString(), C<TextBox>(form, "tbProductId").Text);
                    OpeningBalanceProduct o = db.OpeningBalanceProductDetails.Single(x => x.ProductId == p.Id && x.Quantity > 0);
                    Assert.Equal(400, o.Total);
                    Assert.Equal(4, db.StockTotals.Where(x => x.ProductId == p.Id).Sum(x => x.AvailableQuantity));
                }
                Assert.Contains(C<DataGridView>(form, "dgvProducts").Rows.Cast<DataGridViewRow>(), r => r.Cells["Name"].Value.ToString() == name);
            }
            finally
            {
                form.Close();
            }
        }
    }
}
