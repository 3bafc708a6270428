/*
 * Creates a company from its name, address, telephone, country, currency and date, then closes.
 * The currency list is loaded with a placeholder entry when the form is built, and both name and
 * currency must be given before saving.
 */
using System;
using System.Windows.Forms;
using Advanced_JALDELIX.Controller;
using Advanced_JALDELIX.Core.Base;

namespace Advanced_JALDELIX.View
{
    public partial class FRM_StartCompany : BaseForm
    {
        private CompanyController companyController = new CompanyController();

        #region Singleton Pattern
        private static FRM_StartCompany frmStartCompany;

        public static FRM_StartCompany getFRM_StartCompany
        {
            get
            {
                if (frmStartCompany == null || frmStartCompany.IsDisposed)
                    frmStartCompany = new FRM_StartCompany();
                return frmStartCompany;
            }
        }

        private static void frmStartCompany_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (sender == frmStartCompany)
                frmStartCompany = null;
        }
        #endregion

        public FRM_StartCompany()
        {
            InitializeComponent();
            if (frmStartCompany == null || frmStartCompany.IsDisposed)
                frmStartCompany = this;
            FormClosed += frmStartCompany_FormClosed;
            LoadComboBox(cbCurrency, new CurrencyController().get_ComboBox_Currency(), "اختر ...", true);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Convert.ToInt32 turns a null selection into 0, so no choice and any value below 1
            // both fail this check.
            if (string.IsNullOrEmpty(tbName.Text.Trim()) || Convert.ToInt32(cbCurrency.SelectedValue) < 1)
            {
                MessageBox.Show("قم بإدخال اسم الشركة واختيار العملة !", "تنبيه", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            // Fields the form doesn't collect go in as empty strings and one null; the date is
            // passed without its time part.
            companyController.add(tbName.Text.Trim(), tbAddress.Text, tbTel1.Text, "", "", "", "", "", "", "", "", Convert.ToInt32(cbCurrency.SelectedValue), null, tbCountry.Text, dtpDate.Value.Date);
            Close();
        }
    }
}
