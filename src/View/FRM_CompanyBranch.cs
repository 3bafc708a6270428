using System;
using System.Linq;
using System.Windows.Forms;
using Advanced_JALDELIX.Controller;
using Advanced_JALDELIX.Core.Base;
using Z.Data.Core;
using Z.Data.Model;

namespace Advanced_JALDELIX.View
{
    public partial class FRM_CompanyBranch : BaseForm
    {
        private CompanyBranchController companyBranchController = new CompanyBranchController();
        private int Position = 0;
        private int Id = 0;

        #region Singleton Pattern
        private static FRM_CompanyBranch frmCompanyBranch;

        public static FRM_CompanyBranch getFRM_CompanyBranch
        {
            get
            {
                if (frmCompanyBranch == null || frmCompanyBranch.IsDisposed)
                    frmCompanyBranch = new FRM_CompanyBranch();
                return frmCompanyBranch;
            }
        }

        private static void frmCompanyBranch_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (sender == frmCompanyBranch)
                frmCompanyBranch = null;
        }
        #endregion

        public FRM_CompanyBranch()
        {
            InitializeComponent();
            if (frmCompanyBranch == null || frmCompanyBranch.IsDisposed)
                frmCompanyBranch = this;
            FormClosed += frmCompanyBranch_FormClosed;
            LoadComboBox(cbCompany, new CompanyController().get_ComboBox_Company(), "اختر ...", true);
            New_Fields();
        }

        private void FRM_CompanyBranch_Load(object sender, EventArgs e)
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
            if (Id != 0 && ConfirmNotification("هل تريد حذف الفرع بالفعل ؟", "تأكيد عمليه الحذف!") == DialogResult.Yes)
            {
                string result;
                try
                {
                    result = companyBranchController.Delete(Id);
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
            if (Position < companyBranchController.CompanyBranchList.Count - 1)
                Position++;
            RefreshFields(Position);
        }

        private void btnLast_Click(object sender, EventArgs e)
        {
            Position = companyBranchController.CompanyBranchList.Count - 1;
            RefreshFields(Position);
        }

        private void dgvCompanyBranches_DoubleClick(object sender, EventArgs e)
        {
            if (dgvCompanyBranches.CurrentRow == null)
                return;
            Position = companyBranchController.getCompanyBranchIndex(Convert.ToInt32(dgvCompanyBranches.CurrentRow.Cells["ID"].Value));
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
            if (string.IsNullOrEmpty(tbName.Text.Trim()) || Convert.ToInt32(cbCompany.SelectedValue) < 1)
            {
                MessageBox.Show("قم بإدخال اسم الفرع واختيار الشركة !", "تنبيه", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return "failed";
            }
            int companyId = Convert.ToInt32(cbCompany.SelectedValue);
            if (Id == 0)
                Id = companyBranchController.add(tbName.Text.Trim(), tbNumber.Text, tbAddress.Text, tbTel1.Text, tbTel2.Text, tbTel3.Text, companyId, chIsActive.Checked, dtpDate.Value.Date);
            else
                companyBranchController.Update(Id, tbName.Text.Trim(), tbNumber.Text, tbAddress.Text, tbTel1.Text, tbTel2.Text, tbTel3.Text, companyId, chIsActive.Checked, dtpDate.Value.Date);
            Position = companyBranchController.getCompanyBranchIndex(Id);
            DataRefresh();
            Refresh_lblPosition();
            SuccessNotification("لقد تم الحفظ بنجاح", "حفظ");
            return "success";
        }

        private void New_Fields()
        {
            Id = 0;
            tbName.Text = tbNumber.Text = tbAddress.Text = tbTel1.Text = tbTel2.Text = tbTel3.Text = string.Empty;
            cbCompany.SelectedValue = WorkContext.CurrentCompany.Id;
            chIsActive.Checked = true;
            dtpDate.Value = DateTime.Today;
            lblPosition.Text = string.Empty;
        }

        private void RefreshFields(int Index)
        {
            if (Index < 0 || Index >= companyBranchController.CompanyBranchList.Count)
                return;
            Branch branch = companyBranchController.CompanyBranchList[Index];
            Id = branch.Id;
            tbName.Text = branch.Name;
            tbNumber.Text = branch.Number;
            tbAddress.Text = branch.Address;
            tbTel1.Text = branch.Telephone1;
            tbTel2.Text = branch.Telephone2;
            tbTel3.Text = branch.Telephone3;
            cbCompany.SelectedValue = branch.CompanyId;
            chIsActive.Checked = branch.IsActive;
            dtpDate.Value = branch.DateEntered;
            Refresh_lblPosition();
        }

        private void Refresh_lblPosition()
        {
            lblPosition.Text = companyBranchController.CompanyBranchList.Count == 0 ? "0 / 0" : (Position + 1) + " / " + companyBranchController.CompanyBranchList.Count;
        }

        private void DataRefresh()
        {
            dgvCompanyBranches.DataSource = companyBranchController.CompanyBranchList.Where(x => x.Name.Contains(tbFilter.Text.Trim()))
                .Select(x => new { ID = x.Id, الاسم = x.Name, الرقم = x.Number, الشركة = x.Company.Name }).ToList();
            dgvCompanyBranches.Columns["ID"].Visible = false;
        }
    }
}
