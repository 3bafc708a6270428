using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Advanced_JALDELIX.Controller;
using Advanced_JALDELIX.View;
using Xunit;
using Z.Data.Model;

namespace Advanced_JALDELIX.Tests
{
    [Collection("db")]
    public class MoneyTests
    {
        static T Field<T>(object form, string name) => (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);

        static void Set(object form, string name, string text) => Field<Control>(form, name).Text = text;

        /// <summary>Clicks the button as the user does and answers every message box it shows; returns their texts.</summary>
        static List<string> Click(object form, string button, DialogResult answer = DialogResult.Yes)
        {
            var texts = new List<string>();
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form box = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.GetType().Name.Contains("MessageBox"));
                if (box == null) return;
                texts.Add(box.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Where(f => f.FieldType == typeof(string)).Select(f => (string)f.GetValue(box)).First(x => !string.IsNullOrEmpty(x) && x != box.Text));
                Button b = box.Controls.OfType<Button>().FirstOrDefault(x => x.DialogResult == answer) ?? box.Controls.OfType<Button>().First();
                b.PerformClick();
            };
            timer.Start();
            try { Field<Button>(form, button).PerformClick(); }
            finally { timer.Dispose(); }
            return texts;
        }

        static AccountChart Account(int id)
        {
            using (var db = new AdvancedJALDELIX_WinFormsEntities())
                return db.AccountCharts.Find(id);
        }

        [Fact]
        public void Income_type_screen_adds_renames_and_deletes_a_type_under_other_income()
        {
            FRM_IncomeType screen = FRM_Main_Opens(() => FRM_IncomeType.getFRM_IncomeType);
            try
            {
                string name = SignedIn.Unique("ايراد ايجار");
                Set(screen, "tbName", name);
                Assert.Equal(new[] { "لقد تم الحفظ بنجاح" }, Click(screen, "btnSave"));
                int id = int.Parse(Field<TextBox>(screen, "tbId").Text);
                Assert.Equal(JournalEntryController.getIntegrationAccounts().OtherIncome, Account(id).AccountChartId);
                Assert.Contains(Field<DataGridView>(screen, "dgvIncomeTypes").Rows.Cast<DataGridViewRow>(), r => ((Model.dgvIncomeTypes)r.DataBoundItem).Name == name);

                Set(screen, "tbName", name + " 2");
                Click(screen, "btnSave");
                Assert.Equal(name + " 2", Account(id).Name);

                Assert.Equal(new[] { "هل تريد حذف البند بالفعل ؟", "تمت عملية الحذف بنجاح ." }, Click(screen, "btnDelete"));
                Assert.Null(Account(id));
                Assert.Equal("0", Field<TextBox>(screen, "tbId").Text);
            }
            finally { screen.Close(); }
        }

        [Fact]
        public void Income_type_screen_refuses_an_empty_or_used_name()
        {
            string name = SignedIn.Unique("ايراد");
            new IncomeTypeController().add(name);
            FRM_IncomeType screen = FRM_Main_Opens(() => FRM_IncomeType.getFRM_IncomeType);
            try
            {
                int before = new IncomeTypeController().IncomeTypes.Count;
                Assert.Equal(new[] { "اسم البند لا يجب أن يكون فارغا !" + Environment.NewLine }, Click(screen, "btnSave"));
                Set(screen, "tbName", name);
                Assert.Equal(new[] { "اسم البند موجود مسبقا .. لا يمكن تكرار البيانات" }, Click(screen, "btnSave"));
                Assert.Equal(before, new IncomeTypeController().IncomeTypes.Count);
            }
            finally { screen.Close(); }
        }

        /// <summary>Opens the screen as its FRM_Main button does (getFRM_X.Show()).</summary>
        static T FRM_Main_Opens<T>(Func<T> get) where T : Form
        {
            T screen = get();
            screen.Show();
            return screen;
        }
    }
}
