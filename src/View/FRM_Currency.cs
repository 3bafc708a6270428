/*
 * Edits currencies on RecordForm. Save builds a Currency object from the fields and passes it to
 * CurrencyController, which answers with a success flag and a message. That message is shown as
 * the error on failure or handed to Saved on success. Navigation and the grid use the Currencies
 * list directly, and IndexOf searches that list for the id.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Advanced_JALDELIX.Controller;
using Advanced_JALDELIX.Core.Base;
using Z.Data.Model;

namespace Advanced_JALDELIX.View
{
    public partial class FRM_Currency : RecordForm
    {
        private CurrencyController currencyController = new CurrencyController();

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
            PositionLabel = lblPosition;
            FilterBox = tbFilter;
            if (frmCurrency == null || frmCurrency.IsDisposed)
                frmCurrency = this;
            FormClosed += frmCurrency_FormClosed;
            New_Fields();
        }

        private void FRM_Currency_Load(object sender, EventArgs e)
        {
            DataRefresh();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            Delete("هل تريد حذف العملة بالفعل ؟", () => currencyController.Delete(Id));
        }

        private void dgvCurrencies_DoubleClick(object sender, EventArgs e)
        {
            ShowRow(dgvCurrencies);
        }

        protected override string Save()
        {
            if (string.IsNullOrEmpty(tbName.Text.Trim()))
            {
                MessageBox.Show("اسم العملة لا يجب أن يكون فارغا !", "تنبيه", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return "failed";
            }
            // The current Id goes into the object so Update knows which record to change, and 0
            // marks the record as new.
            Currency currency = new Currency { Id = Id, Name = tbName.Text.Trim(), Symbol = tbSymbol.Text.Trim(), IsActive = chIsActive.Checked };
            Tuple<bool, string> result = Id == 0 ? currencyController.add(currency) : currencyController.Update(currency);
            if (!result.Item1)
            {
                ErrorNotification(result.Item2, "تنبيه");
                return "failed";
            }
            // The Id is read back from the object, so for a new currency it changes only if add
            // set currency.Id; otherwise it stays 0.
            Id = currency.Id;
            return Saved(result.Item2);
        }

        protected override void New_Fields()
        {
            Id = 0;
            tbName.Text = tbSymbol.Text = string.Empty;
            chIsActive.Checked = true;
            lblPosition.Text = string.Empty;
        }

        protected override int RecordCount => currencyController.Currencies.Count;

        /// <summary>
        /// FindIndex returns -1 when no currency has this id.
        /// </summary>
        protected override int IndexOf(int id) => currencyController.Currencies.FindIndex(x => x.Id == id);

        protected override void ShowRecord(int Index)
        {
            Currency currency = currencyController.Currencies[Index];
            Id = currency.Id;
            tbName.Text = currency.Name;
            tbSymbol.Text = currency.Symbol;
            chIsActive.Checked = currency.IsActive;
        }

        protected override void DataRefresh()
        {
            // Filtering is by name only and is case-sensitive; an empty filter shows every
            // currency.
            dgvCurrencies.DataSource = currencyController.Currencies.Where(x => x.Name.Contains(tbFilter.Text.Trim()))
                .Select(x => new { ID = x.Id, الاسم = x.Name, الرمز = x.Symbol }).ToList();
            dgvCurrencies.Columns["ID"].Visible = false;
        }
    }
}
