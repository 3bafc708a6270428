using System;
using System.Linq;
using System.Windows.Forms;
using Advanced_JALDELIX.Controller;
using Advanced_JALDELIX.Core.Base;
using Z.Data.Model;

namespace Advanced_JALDELIX.View
{
    public partial class FRM_Currency : BaseForm
    {
        private CurrencyController currencyController = new CurrencyController();
        private int Position = 0;
        private int Id = 0;

        #region Singleton Pattern
        private static FRM_Currency frmCurrency;

        public static FRM_Currency getFRM_Currency
        {
            get
            {
                if (frmCurrency == null || frmCurrency.IsDisposed)
                    frmCurrency = new FRM_Currency();
                return frmCurrency;
            }
        }

        private static void frmCurrency_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (sender == frmCurrency)
                frmCurrency = null;
        }
        #endregion

        public FRM_Currency()
        {
            InitializeComponent();
            if (frmCurrency == null || frmCurrency.IsDisposed)
                frmCurrency = this;
            FormClosed += frmCurrency_FormClosed;
            New_Fields();
        }

        private void FRM_Currency_Load(object sender, EventArgs e)
        {
            DataRefresh();
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            New_Fields();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            Save();
        }

        private void btnSaveAndNew_Click(object sender, EventArgs e)
        {
            if (Save() == "success")
                New_Fields();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (Id != 0 && ConfirmNotification("هل تريد حذف العملة بالفعل ؟", "تأكيد عمليه الحذف!") == DialogResult.Yes)
            {
                Tuple<bool, string> result = currencyController.Delete(Id);
                if (result.Item1)
                {
                    SuccessNotification("تمت عملية الحذف بنجاح .", "رسالة");
                    DataRefresh();
                    New_Fields();
                }
                else
                    ErrorNotification(result.Item2, "خطأ");
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnFirst_Click(object sender, EventArgs e)
        {
            Position = 0;
            RefreshFields(Position);
        }

        private void btnPrevious_Click(object sender, EventArgs e)
        {
            if (Position != 0)
                Position--;
            RefreshFields(Position);
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            if (Position < currencyController.Currencies.Count - 1)
                Position++;
            RefreshFields(Position);
        }

        private void btnLast_Click(object sender, EventArgs e)
        {
            Position = currencyController.Currencies.Count - 1;
            RefreshFields(Position);
        }

        private void dgvCurrencies_DoubleClick(object sender, EventArgs e)
        {
            if (dgvCurrencies.CurrentRow == null)
                return;
            Position = currencyController.Currencies.FindIndex(x => x.Id == Convert.ToInt32(dgvCurrencies.CurrentRow.Cells["ID"].Value));
            RefreshFields(Position);
        }

        private void tbFilter_KeyUp(object sender, KeyEventArgs e)
        {
            DataRefresh();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            tbFilter.Text = "";
            DataRefresh();
        }

        private string Save()
        {
            if (string.IsNullOrEmpty(tbName.Text.Trim()))
            {
                MessageBox.Show("اسم العملة لا يجب أن يكون فارغا !", "تنبيه", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return "failed";
            }
            Currency currency = new Currency { Id = Id, Name = tbName.Text.Trim(), Symbol = tbSymbol.Text.Trim(), IsActive = chIsActive.Checked };
            Tuple<bool, string> result = Id == 0 ? currencyController.add(currency) : currencyController.Update(currency);
            if (!result.Item1)
            {
                ErrorNotification(result.Item2, "تنبيه");
                return "failed";
            }
            Id = currency.Id;
            Position = currencyController.Currencies.FindIndex(x => x.Id == Id);
            DataRefresh();
            Refresh_lblPosition();
            SuccessNotification(result.Item2, "حفظ");
            return "success";
        }

        private void New_Fields()
        {
            Id = 0;
            tbName.Text = tbSymbol.Text = string.Empty;
            chIsActive.Checked = true;
            lblPosition.Text = string.Empty;
        }

        private void RefreshFields(int Index)
        {
            if (Index < 0 || Index >= currencyController.Currencies.Count)
                return;
            Currency currency = currencyController.Currencies[Index];
            Id = currency.Id;
            tbName.Text = currency.Name;
            tbSymbol.Text = currency.Symbol;
            chIsActive.Checked = currency.IsActive;
            Refresh_lblPosition();
        }

        private void Refresh_lblPosition()
        {
            lblPosition.Text = currencyController.Currencies.Count == 0 ? "0 / 0" : (Position + 1) + " / " + currencyController.Currencies.Count;
        }

        private void DataRefresh()
        {
            dgvCurrencies.DataSource = currencyController.Currencies.Where(x => x.Name.Contains(tbFilter.Text.Trim()))
                .Select(x => new { ID = x.Id, الاسم = x.Name, الرمز = x.Symbol }).ToList();
            dgvCurrencies.Columns["ID"].Visible = false;
        }
    }
}
