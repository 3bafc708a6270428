/*
 * Creates, edits and deletes financial years, each a start and an end date, with a filterable grid
 * of all years. It uses RecordForm's save and navigation hooks. The base Id property holds the
 * year being edited, 0 for a new one. Saving also sets the session's current financial year when
 * none is set. A static field keeps one live form instance.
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
    public partial class FRM_FinancialYear : RecordForm
    {
        private FinancialYearController financialYearController = new FinancialYearController();

        #region Singleton Pattern
        private static FRM_FinancialYear frmFinancialYear;

        /// <summary>
        /// Returns the live instance, or creates one when none exists or the stored one is
        /// disposed.
        /// </summary>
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
            // Gives the base class the label for the record position and the text box used for
            // filtering.
            PositionLabel = lblPosition;
            FilterBox = tbFilter;
            if (frmFinancialYear == null || frmFinancialYear.IsDisposed)
                frmFinancialYear = this;
            FormClosed += frmFinancialYear_FormClosed;
            New_Fields();
        }

        /// <summary>
        /// The grid is first filled on Load, not in the constructor.
        /// </summary>
        private void FRM_FinancialYear_Load(object sender, EventArgs e)
        {
            DataRefresh();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            Delete("هل تريد حذف السنة المالية بالفعل ؟", () => financialYearController.Delete(Id));
        }

        private void dgvFinancialYears_DoubleClick(object sender, EventArgs e)
        {
            ShowRow(dgvFinancialYears);
        }

        protected override string Save()
        {
            // The year object is built from the editor, with Id 0 for a new year. The controller's
            // Save returns whether it succeeded and, on failure, the message that is shown.
            FinancialYear year = new FinancialYear { Id = Id, StartDate = dtpStartDate.Value.Date, EndDate = dtpEndDate.Value.Date };
            Tuple<bool, string> result = financialYearController.Save(year);
            if (!result.Item1)
            {
                ErrorNotification(result.Item2, "تنبيه");
                return "failed";
            }
            // The id is read back from the object passed to Save, so after an insert further saves
            // update this year.
            Id = year.Id;
            Saved();
            // When a user is logged in and no financial year is current, the year containing today
            // becomes current. Roles are applied again only if such a year exists.
            if (WorkContext.CurrentFinancialYear == null && WorkContext.CurrentUser != null)
            {
                WorkContext.CurrentFinancialYear = financialYearController.getFinancialYearByDate(DateTime.Today);
                if (WorkContext.CurrentFinancialYear != null)
                    WorkContext.CurrentUser.ApplyUserRoles();
            }
            return "success";
        }

        protected override void New_Fields()
        {
            Id = 0;
            // A new year defaults to the first and last day of the current calendar year.
            dtpStartDate.Value = new DateTime(DateTime.Today.Year, 1, 1);
            dtpEndDate.Value = new DateTime(DateTime.Today.Year, 12, 31);
            lblPosition.Text = string.Empty;
        }

        protected override int RecordCount => financialYearController.FinancialYears.Count;

        protected override int IndexOf(int id) => financialYearController.getFinancialYearIndex(id);

        protected override void ShowRecord(int Index)
        {
            FinancialYear year = financialYearController.FinancialYears[Index];
            Id = year.Id;
            dtpStartDate.Value = year.StartDate;
            dtpEndDate.Value = year.EndDate;
        }

        protected override void DataRefresh()
        {
            // The anonymous property names become the column headers. Dates are formatted
            // yyyy/MM/dd, and a row is kept when the trimmed filter text appears in either its
            // start or its end date string.
            dgvFinancialYears.DataSource = financialYearController.FinancialYears
                .Select(x => new { ID = x.Id, من = x.StartDate.ToString("yyyy/MM/dd"), إلى = x.EndDate.ToString("yyyy/MM/dd") })
                .Where(x => x.من.Contains(tbFilter.Text.Trim()) || x.إلى.Contains(tbFilter.Text.Trim())).ToList();
            // ID stays in the data source for row lookups but is hidden from the user.
            dgvFinancialYears.Columns["ID"].Visible = false;
        }
    }
}
