using System;
using System.Linq;
using System.Windows.Forms;
using Advanced_JALDELIX.Controller;
using Advanced_JALDELIX.Core.Base;
using Z.Data.Core;
using Z.Data.Model;

namespace Advanced_JALDELIX.View
{
    public partial class FRM_FinancialYear : BaseForm
    {
        private FinancialYearController financialYearController = new FinancialYearController();
        private int Position = 0;
        private int Id = 0;

        #region Singleton Pattern
        private static FRM_FinancialYear frmFinancialYear;

        public static FRM_FinancialYear getFRM_FinancialYear
        {
            get
            {
                if (frmFinancialYear == null || frmFinancialYear.IsDisposed)
                    frmFinancialYear = new FRM_FinancialYear();
                return frmFinancialYear;
            }
        }

        private static void frmFinancialYear_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (sender == frmFinancialYear)
                frmFinancialYear = null;
        }
        #endregion

        public FRM_FinancialYear()
        {
            InitializeComponent();
            if (frmFinancialYear == null || frmFinancialYear.IsDisposed)
                frmFinancialYear = this;
            FormClosed += frmFinancialYear_FormClosed;
            New_Fields();
        }

        private void FRM_FinancialYear_Load(object sender, EventArgs e)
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
            if (Id != 0 && ConfirmNotification("هل تريد حذف السنة المالية بالفعل ؟", "تأكيد عمليه الحذف!") == DialogResult.Yes)
            {
                Tuple<bool, string> result = financialYearController.Delete(Id);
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
            if (Position < financialYearController.FinancialYears.Count - 1)
                Position++;
            RefreshFields(Position);
        }

        private void btnLast_Click(object sender, EventArgs e)
        {
            Position = financialYearController.FinancialYears.Count - 1;
            RefreshFields(Position);
        }

        private void dgvFinancialYears_DoubleClick(object sender, EventArgs e)
        {
            if (dgvFinancialYears.CurrentRow == null)
                return;
            Position = financialYearController.getFinancialYearIndex(Convert.ToInt32(dgvFinancialYears.CurrentRow.Cells["ID"].Value));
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
            FinancialYear year = new FinancialYear { Id = Id, StartDate = dtpStartDate.Value.Date, EndDate = dtpEndDate.Value.Date };
            Tuple<bool, string> result = financialYearController.Save(year);
            if (!result.Item1)
            {
                ErrorNotification(result.Item2, "تنبيه");
                return "failed";
            }
            Id = year.Id;
            Position = financialYearController.getFinancialYearIndex(Id);
            DataRefresh();
            Refresh_lblPosition();
            SuccessNotification("لقد تم الحفظ بنجاح", "حفظ");
            if (WorkContext.CurrentFinancialYear == null && WorkContext.CurrentUser != null)
            {
                WorkContext.CurrentFinancialYear = financialYearController.getFinancialYearByDate(DateTime.Today);
                if (WorkContext.CurrentFinancialYear != null)
                    WorkContext.CurrentUser.ApplyUserRoles();
            }
            return "success";
        }

        private void New_Fields()
        {
            Id = 0;
            dtpStartDate.Value = new DateTime(DateTime.Today.Year, 1, 1);
            dtpEndDate.Value = new DateTime(DateTime.Today.Year, 12, 31);
            lblPosition.Text = string.Empty;
        }

        private void RefreshFields(int Index)
        {
            if (Index < 0 || Index >= financialYearController.FinancialYears.Count)
                return;
            FinancialYear year = financialYearController.FinancialYears[Index];
            Id = year.Id;
            dtpStartDate.Value = year.StartDate;
            dtpEndDate.Value = year.EndDate;
            Refresh_lblPosition();
        }

        private void Refresh_lblPosition()
        {
            lblPosition.Text = financialYearController.FinancialYears.Count == 0 ? "0 / 0" : (Position + 1) + " / " + financialYearController.FinancialYears.Count;
        }

        private void DataRefresh()
        {
            dgvFinancialYears.DataSource = financialYearController.FinancialYears
                .Select(x => new { ID = x.Id, من = x.StartDate.ToString("yyyy/MM/dd"), إلى = x.EndDate.ToString("yyyy/MM/dd") })
                .Where(x => x.من.Contains(tbFilter.Text.Trim()) || x.إلى.Contains(tbFilter.Text.Trim())).ToList();
            dgvFinancialYears.Columns["ID"].Visible = false;
        }
    }
}
