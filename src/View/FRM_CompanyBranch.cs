/*
 * Edits company branches on RecordForm in the same way as the company screen. The overrides read
 * CompanyBranchList by index, fill or clear the fields, and write through CompanyBranchController.
 * The company combo is loaded before the first New_Fields, which preselects the working company
 * from WorkContext. Saving requires a name and a chosen company, and the id of a new branch comes
 * back from add. The grid lists branches whose name contains the filter text.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Advanced_JALDELIX.Controller;
using Advanced_JALDELIX.Core.Base;
using Z.Data.Core;
using Z.Data.Model;

namespace Advanced_JALDELIX.View
{
    public partial class FRM_CompanyBranch : RecordForm
    {
        private CompanyBranchController companyBranchController = new CompanyBranchController();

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
            PositionLabel = lblPosition;
            FilterBox = tbFilter;
            if (frmCompanyBranch == null || frmCompanyBranch.IsDisposed)
                frmCompanyBranch = this;
            FormClosed += frmCompanyBranch_FormClosed;
            // Must be loaded before New_Fields, which sets SelectedValue to the current company
            // id.
            LoadComboBox(cbCompany, new CompanyController().get_ComboBox_Company(), "اختر ...", true);
            New_Fields();
        }

        private void FRM_CompanyBranch_Load(object sender, EventArgs e)
        {
            DataRefresh();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            Delete("هل تريد حذف الفرع بالفعل ؟", () => Deleted(() => companyBranchController.Delete(Id)));
        }

        private void dgvCompanyBranches_DoubleClick(object sender, EventArgs e)
        {
            ShowRow(dgvCompanyBranches);
        }

        protected override string Save()
        {
            // A company value below 1 means nothing was chosen, and the save stops with "failed".
            if (string.IsNullOrEmpty(tbName.Text.Trim()) || Convert.ToInt32(cbCompany.SelectedValue) < 1)
            {
                MessageBox.Show("قم بإدخال اسم الفرع واختيار الشركة !", "تنبيه", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return "failed";
            }
            int companyId = Convert.ToInt32(cbCompany.SelectedValue);
            // For a new branch the returned id is kept, so the next save takes the Update path
            // instead of adding again.
            if (Id == 0)
                Id = companyBranchController.add(tbName.Text.Trim(), tbNumber.Text, tbAddress.Text, tbTel1.Text, tbTel2.Text, tbTel3.Text, companyId, chIsActive.Checked, dtpDate.Value.Date);
            else
                companyBranchController.Update(Id, tbName.Text.Trim(), tbNumber.Text, tbAddress.Text, tbTel1.Text, tbTel2.Text, tbTel3.Text, companyId, chIsActive.Checked, dtpDate.Value.Date);
            return Saved();
        }

        protected override void New_Fields()
        {
            Id = 0;
            tbName.Text = tbNumber.Text = tbAddress.Text = tbTel1.Text = tbTel2.Text = tbTel3.Text = string.Empty;
            // New branches default to the company set in WorkContext, so
            // WorkContext.CurrentCompany must be set before this form is built.
            cbCompany.SelectedValue = WorkContext.CurrentCompany.Id;
            // New branches start active.
            chIsActive.Checked = true;
            dtpDate.Value = DateTime.Today;
            lblPosition.Text = string.Empty;
        }

        protected override int RecordCount => companyBranchController.CompanyBranchList.Count;

        /// <summary>
        /// Maps an id back to a list position for the base form.
        /// </summary>
        protected override int IndexOf(int id) => companyBranchController.getCompanyBranchIndex(id);

        protected override void ShowRecord(int Index)
        {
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
        }

        protected override void DataRefresh()
        {
            // Each branch's Company must be available to read its name for the grid. Name matching
            // is case-sensitive, and an empty filter shows all branches.
            dgvCompanyBranches.DataSource = companyBranchController.CompanyBranchList.Where(x => x.Name.Contains(tbFilter.Text.Trim()))
                .Select(x => new { ID = x.Id, الاسم = x.Name, الرقم = x.Number, الشركة = x.Company.Name }).ToList();
            dgvCompanyBranches.Columns["ID"].Visible = false;
        }
    }
}
