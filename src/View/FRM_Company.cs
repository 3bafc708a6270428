using System;
using System.Linq;
using System.Windows.Forms;
using Advanced_JALDELIX.Controller;
using Advanced_JALDELIX.Core.Base;
using Z.Data.Model;

namespace Advanced_JALDELIX.View
{
    public partial class FRM_Company : BaseForm
    {
        private CompanyController companyController = new CompanyController();
        private int Position = 0;
        private int Id = 0;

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
            if (frmCompany == null || frmCompany.IsDisposed)
                frmCompany = this;
            FormClosed += frmCompany_FormClosed;
            LoadComboBox(cbCurrency, new CurrencyController().get_ComboBox_Currency(), "اختر ...", true);
            New_Fields();
        }

        private void FRM_Company_Load(object sender, EventArgs e)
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
            if (Id != 0 && ConfirmNotification("هل تريد حذف الشركة بالفعل ؟", "تأكيد عمليه الحذف!") == DialogResult.Yes)
            {
                string result;
                try
                {
                    result = companyController.Delete(Id);
                }
                catch (Exception)
                {
                    result = "لا يمكن حذف هذا السجل لأنة مرتبط بسجلات أخرى  .";
                }
                if (result == "Success")
                {
                    SuccessNotification("تمت عملية الحذف بنجاح .", "رسالة");
                    DataRefresh();
                    New_Fields();
                }
                else
                    ErrorNotification(result == "Failed" ? "عفوا ... لم تكتمل عملية الحذف ، يرجى إعادة المحاولة مرة أخرى ." : result, "خطأ");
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
            if (Position < companyController.CompanyList.Count - 1)
                Position++;
            RefreshFields(Position);
        }

        private void btnLast_Click(object sender, EventArgs e)
        {
            Position = companyController.CompanyList.Count - 1;
            RefreshFields(Position);
        }

        private void dgvCompanies_DoubleClick(object sender, EventArgs e)
        {
            if (dgvCompanies.CurrentRow == null)
                return;
            Position = companyController.getCompanyIndex(Convert.ToInt32(dgvCompanies.CurrentRow.Cells["ID"].Value));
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
            if (string.IsNullOrEmpty(tbName.Text.Trim()) || Convert.ToInt32(cbCurrency.SelectedValue) < 1)
            {
                MessageBox.Show("قم بإدخال اسم الشركة واختيار العملة !", "تنبيه", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return "failed";
            }
            int currencyId = Convert.ToInt32(cbCurrency.SelectedValue);
            if (Id == 0)
                Id = companyController.add(tbName.Text.Trim(), tbAddress.Text, tbTel1.Text, tbTel2.Text, tbFax.Text, tbMail.Text, tbWebsite.Text, tbFacebook.Text, tbTwitter.Text, tbField.Text, tbLicence.Text, currencyId, null, tbCountry.Text, dtpDate.Value.Date);
            else if (companyController.Update(Id, tbName.Text.Trim(), tbAddress.Text, tbTel1.Text, tbTel2.Text, tbFax.Text, tbMail.Text, tbWebsite.Text, tbFacebook.Text, tbTwitter.Text, tbField.Text, tbLicence.Text, currencyId, companyController.getCompanyById(Id)?.Logo, tbCountry.Text, dtpDate.Value.Date) == 0)
            {
                ErrorNotification("هذه الشركة غير موجودة .. قم بتحديث البيانات", "حفظ");
                return "failed";
            }
            Position = companyController.getCompanyIndex(Id);
            DataRefresh();
            Refresh_lblPosition();
            SuccessNotification("لقد تم الحفظ بنجاح", "حفظ");
            return "success";
        }

        private void New_Fields()
        {
            Id = 0;
            tbName.Text = tbAddress.Text = tbTel1.Text = tbTel2.Text = tbFax.Text = tbMail.Text = tbWebsite.Text = string.Empty;
            tbFacebook.Text = tbTwitter.Text = tbField.Text = tbLicence.Text = tbCountry.Text = string.Empty;
            cbCurrency.SelectedIndex = 0;
            dtpDate.Value = DateTime.Today;
            lblPosition.Text = string.Empty;
        }

        private void RefreshFields(int Index)
        {
            if (Index < 0 || Index >= companyController.CompanyList.Count)
                return;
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
            Refresh_lblPosition();
        }

        private void Refresh_lblPosition()
        {
            lblPosition.Text = companyController.CompanyList.Count == 0 ? "0 / 0" : (Position + 1) + " / " + companyController.CompanyList.Count;
        }

        private void DataRefresh()
        {
            dgvCompanies.DataSource = companyController.CompanyList.Where(x => x.Name.Contains(tbFilter.Text.Trim()))
                .Select(x => new { ID = x.Id, الاسم = x.Name, العملة = x.Currency.Name }).ToList();
            dgvCompanies.Columns["ID"].Visible = false;
        }
    }
}
