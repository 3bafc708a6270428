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
    public class SalesTests
    {
        #region screen helpers
        static T Get<T>(Form form, string name) where T : Control => (T)form.Controls.Find(name, true).Single();

        static void Set(Form form, string name, object value)
        {
            Control c = form.Controls.Find(name, true).Single();
            if (c is ComboBox cb) cb.SelectedValue = value;
            else if (c is CheckBox ch) ch.Checked = (bool)value;
            else if (c is DateTimePicker dtp) dtp.Value = (DateTime)value;
            else c.Text = value.ToString();
        }

        /// <summary>Calls the screen's handler as a click does; the message boxes it opens are answered (Yes/OK) and returned.</summary>
        static List<string> Click(Form form, string handler, object args = null)
        {
            var messages = new List<string>();
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList())
                {
                    messages.Add(box.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Where(f => f.FieldType == typeof(string))
                        .Select(f => (string)f.GetValue(box)).FirstOrDefault(t => !string.IsNullOrEmpty(t) && t != box.Text));
                    (box.Controls.OfType<Button>().FirstOrDefault(b => b.DialogResult == DialogResult.Yes || b.DialogResult == DialogResult.OK) ?? box.Controls.OfType<Button>().First()).PerformClick();
                }
            };
            timer.Start();
            try
            {
                form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new[] { form, args ?? EventArgs.Empty });
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            return messages;
        }
        #endregion

        #region customers
        [Fact]
        public void A_customer_typed_into_the_screen_is_saved_with_its_account_and_opening_entry_and_listed()
        {
            string name = SignedIn.Unique("عميل");
            FRM_Customer form = new FRM_Customer();
            try
            {
                Click(form, "btnNew_Click");
                Set(form, "tbName", name);
                Set(form, "tbMobile1", "0100");
                Set(form, "tbOpeningBalance", "250");
                Set(form, "cbPriceLevel", 3);
                Set(form, "cbPaymentType", 2);
                Assert.Equal(new[] { "لقد تم الحفظ بنجاح" }, Click(form, "btnSave_Click"));

                int id = int.Parse(Get<TextBox>(form, "tbId").Text);
                using (var db = new AdvancedJALDELIX_WinFormsEntities())
                {
                    Customer customer = db.Customers.Find(id);
                    Assert.Equal(name, customer.Name);
                    Assert.Equal(3, customer.SalePriceLevel);
                    Assert.Equal(2, customer.PaymentTypeID);
                    Assert.Equal(name, db.AccountCharts.Find(customer.AccountChartId).Name);
                    Assert.Equal(250, db.JournalEntryDetails.Where(x => x.AccountChartId == customer.AccountChartId).Sum(x => x.Debit));
                    Assert.Equal(250, db.Transactions.Single(x => x.ActionType == "Obc" && x.ActionId == id).Amount);
                }
                Assert.Equal("0", Get<Label>(form, "lblAllCredit").Text);

                Set(form, "tbOpeningBalance", "100");
                Assert.Equal(new[] { "لقد تم الحفظ بنجاح" }, Click(form, "btnSave_Click"));
                using (var db = new AdvancedJALDELIX_WinFormsEntities())
                {
                    int account = db.Customers.Find(id).AccountChartId;
                    Assert.Equal(100, db.JournalEntryDetails.Where(x => x.AccountChartId == account).Sum(x => x.Debit));
                }

                FRM_CustomerList list = new FRM_CustomerList();
                list.Show();
                Set(list, "tbFilter", name);
                Click(list, "btnRefresh_Click");
                Assert.Equal(name, Get<DataGridView>(list, "dgvCustomers").Rows.Cast<DataGridViewRow>().Select(r => ((dgvCustomerList)r.DataBoundItem).Name).Single());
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
                int before = new AdvancedJALDELIX_WinFormsEntities().Customers.Count();
                Assert.StartsWith("اسم العميل لا يجب أن يكون فارغا", Click(form, "btnSave_Click").Single());
                Set(form, "tbName", name);
                Click(form, "btnSave_Click");
                Click(form, "btnNew_Click");
                Set(form, "tbName", name);
                Assert.Equal(new[] { "اسم العميل موجود مسبقا .. لا يمكن تكرار البيانات" }, Click(form, "btnSave_Click"));
                Assert.Equal(before + 1, new AdvancedJALDELIX_WinFormsEntities().Customers.Count());
            }
            finally
            {
                form.Dispose();
            }
        }
        #endregion
    }
}
