/*
 * Edits company records on top of RecordForm. The base form drives navigation, saving and deletion
 * through the overrides here, which read CompanyList by index, fill or clear the fields, and write
 * through CompanyController. The constructor hands the position label and filter box to the base
 * form, loads the currency choices and then clears the fields. The grid is filled on Load and
 * filtered by name. A static field holds one live instance and is reset when that instance closes.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Advanced_JALDELIX.Controller;
using Advanced_JALDELIX.Core.Base;
using Z.Data.Model;

namespace Advanced_JALDELIX.View
{
    public partial class FRM_Company : RecordForm
    {
        private CompanyController companyController = new CompanyController();

        #region Singleton Pattern
        private static FRM_Company frmCompany;

        public static FRM_Company getFRM_Company
        {
            get
            {
                if (frmCompany == null || frmCompany.IsDisposed)
                    frmCompany = new FRM_Company();
                return frmCompany;
            }
        }

        private static void frmCompany_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (sender == frmCompany)
                frmCompany = null;
        }
        #endregion

        public FRM_Company()
        {
            InitializeComponent();
            PositionLabel = lblPosition;
            FilterBox = tbFilter;
            if (frmCompany == null || frmCompany.IsDisposed)
                frmCompany = this;
            FormClosed += frmCompany_FormClosed;
            // The currency combo must be loaded before New_Fields, which selects its index 0.
            LoadComboBox(cbCurrency, new CurrencyController().get_ComboBox_Currency(), "اختر ...", true);
            New_Fields();
        }

        private void FRM_Company_Load(object sender, EventArgs e)
        {
            DataRefresh();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // The confirmation text and a delete action wrapped in Deleted are passed to the base
            // Delete. The removal itself goes through companyController.Delete with the current
            // Id.
            Delete("هل تريد حذف الشركة بالفعل ؟", () => Deleted(() => companyController.Delete(Id)));
        }

        private void dgvCompanies_DoubleClick(object sender, EventArgs e)
        {
            ShowRow(dgvCompanies);
        }

        protected override string Save()
        {
            // A selected value below 1 counts as no currency chosen, and the method returns
            // "failed" without saving.
            if (string.IsNullOrEmpty(tbName.Text.Trim()) || Convert.ToInt32(cbCurrency.SelectedValue) < 1)
            {
                MessageBox.Show("قم بإدخال اسم الشركة واختيار العملة !", "تنبيه", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return "failed";
            }
            int currencyId = Convert.ToInt32(cbCurrency.SelectedValue);
            // An Id of 0 means a new record. The id returned by add becomes the Id, so later saves
            // update the record. On insert the logo is passed as null. On update the stored logo
            // is read again and passed back, so it is kept even though this form has no logo
            // field.
            if (Id == 0)
                Id = companyController.add(tbName.Text.Trim(), tbAddress.Text, tbTel1.Text, tbTel2.Text, tbFax.Text, tbMail.Text, tbWebsite.Text, tbFacebook.Text, tbTwitter.Text, tbField.Text, tbLicence.Text, currencyId, null, tbCountry.Text, dtpDate.Value.Date);
            else if (companyController.Update(Id, tbName.Text.Trim(), tbAddress.Text, tbTel1.Text, tbTel2.Text, tbFax.Text, tbMail.Text, tbWebsite.Text, tbFacebook.Text, tbTwitter.Text, tbField.Text, tbLicence.Text, currencyId, companyController.getCompanyById(Id)?.Logo, tbCountry.Text, dtpDate.Value.Date) == 0)
            {
                // An update count of 0 means no row had this Id, for example after the company was
                // deleted elsewhere.
                ErrorNotification("هذه الشركة غير موجودة .. قم بتحديث البيانات", "حفظ");
                return "failed";
            }
            return Saved();
        }

        protected override void New_Fields()
        {
            Id = 0;
            tbName.Text = tbAddress.Text = tbTel1.Text = tbTel2.Text = tbFax.Text = tbMail.Text = tbWebsite.Text = string.Empty;
            tbFacebook.Text = tbTwitter.Text = tbField.Text = tbLicence.Text = tbCountry.Text = string.Empty;
            cbCurrency.SelectedIndex = 0;
            dtpDate.Value = DateTime.Today;
            lblPosition.Text = string.Empty;
        }

        /// <summary>
        /// RecordCount and IndexOf let the base form map between list positions and ids.
        /// </summary>
        protected override int RecordCount => companyController.CompanyList.Count;

        protected override int IndexOf(int id) => companyController.getCompanyIndex(id);

        protected override void ShowRecord(int Index)
        {
            // Index must be a valid position in CompanyList.
            Company company = companyController.CompanyList[Index];
            Id = company.Id;
            tbName.Text = company.Name;
            tbAddress.Text = company.Address;
            tbTel1.Text = company.Telephone1;
            tbTel2.Text = company.Telephone2;
            tbFax.Text = company.Fax;
            tbMail.Text = company.Mail;
            tbWebsite.Text = company.Website;
            tbFacebook.Text = company.FaceBook;
            tbTwitter.Text = company.Twitter;
            tbField.Text = company.Field;
            tbLicence.Text = company.Licence;
            cbCurrency.SelectedValue = company.CurrencyId;
            tbCountry.Text = company.Country;
            dtpDate.Value = company.BeginDate;
        }

        protected override void DataRefresh()
        {
            // Contains is case-sensitive and an empty filter matches every name. Each company's
            // Currency must be available to read its name for the grid.
            dgvCompanies.DataSource = companyController.CompanyList.Where(x => x.Name.Contains(tbFilter.Text.Trim()))
                .Select(x => new { ID = x.Id, الاسم = x.Name, العملة = x.Currency.Name }).ToList();
            // The ID column stays in the data source but is hidden from view.
            dgvCompanies.Columns["ID"].Visible = false;
        }
    }
}
