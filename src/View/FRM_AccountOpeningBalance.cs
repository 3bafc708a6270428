/*
 * Shows every account from the entry-allowing chart list with its debit and credit totals from the
 * current financial year's category 8 journal lines. Picking an account copies its totals into the
 * text boxes, and saving posts the amounts through JournalEntryController in one Npgsql
 * transaction, then reloads the grid. A static field keeps one live instance, which the getter
 * recreates when it is null or disposed and FormClosed clears.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Advanced_JALDELIX.Controller;
using Advanced_JALDELIX.Core.Base;
using Npgsql;
using Z.Core.Db;
using Z.Core.Models;
using Z.Data.Core;
using Z.Data.Model;

namespace Advanced_JALDELIX.View
{
    public partial class FRM_AccountOpeningBalance : BaseForm
    {
        /// <summary>
        /// Loaded once per instance as a field initializer, so it is filled before the constructor
        /// runs; both the grid and the combo box are built from it.
        /// </summary>
        private List<ComboBoxItem<int>> accounts = new AccountChartService().get_ComboBox_ChartAccounts_AllowEntry();

        #region Singleton Pattern
        private static FRM_AccountOpeningBalance frmAccountOpeningBalance;

        public static FRM_AccountOpeningBalance getFRM_AccountOpeningBalance
        {
            get
            {
                if (frmAccountOpeningBalance == null || frmAccountOpeningBalance.IsDisposed)
                    frmAccountOpeningBalance = new FRM_AccountOpeningBalance();
                return frmAccountOpeningBalance;
            }
        }

        private static void frmAccountOpeningBalance_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Only the tracked instance clears the field, so closing a second, untracked form
            // leaves the tracked one in place.
            if (sender == frmAccountOpeningBalance)
                frmAccountOpeningBalance = null;
        }
        #endregion

        public FRM_AccountOpeningBalance()
        {
            InitializeComponent();
            // A form created directly while another live instance exists does not replace the
            // tracked one.
            if (frmAccountOpeningBalance == null || frmAccountOpeningBalance.IsDisposed)
                frmAccountOpeningBalance = this;
            FormClosed += frmAccountOpeningBalance_FormClosed;
            // The grid is bound before the combo box is filled, so the selection handler finds the
            // Id column if filling raises it.
            DataRefresh();
            LoadComboBox(cbAccount, accounts, "اختر ...", true);
        }

        #region Events
        private void cbAccount_SelectedIndexChanged(object sender, EventArgs e)
        {
            // When no grid row's Id equals the selected value, both boxes are cleared.
            DataGridViewRow row = dgvAccounts.Rows.Cast<DataGridViewRow>().FirstOrDefault(x => x.Cells["Id"].Value.Equals(cbAccount.SelectedValue));
            tbDebit.Text = row == null ? string.Empty : row.Cells["Debit"].Value.ToString();
            tbCredit.Text = row == null ? string.Empty : row.Cells["Credit"].Value.ToString();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            double debit = 0, credit = 0;
            if ((int)cbAccount.SelectedValue < 1)
            {
                ErrorNotification("عفوا .. قم باختيار الحساب", "تنبيه");
                return;
            }
            // An empty box counts as zero; unparsable or negative text rejects the save. Example:
            // debit "150" and empty credit pass as 150 and 0, while "-5" fails.
            if ((tbDebit.Text.Trim() != "" && !double.TryParse(tbDebit.Text, out debit)) || (tbCredit.Text.Trim() != "" && !double.TryParse(tbCredit.Text, out credit)) || debit < 0 || credit < 0)
            {
                ErrorNotification("عفوا .. أدخل المبلغ فى المدين أو فى الدائن", "تنبيه");
                return;
            }

            // Commit happens only after the controller call returns; any exception rolls back and
            // returns before the grid is refreshed.
            using (NpgsqlConnection con = DbClass.InitNewCon())
            using (NpgsqlTransaction trans = con.BeginTransaction())
            try
            {
                JournalEntryController.PrepareJournalEntry_OpeningBalanceAccounts(con, trans, (int)cbAccount.SelectedValue, debit, credit);
                trans.Commit();
                con.Close();
            }
            catch
            {
                trans.Rollback();
                con.Close();
                ErrorNotification("عفوا ... لم تكتمل عملية الحفظ ، يرجى إعادة المحاولة مرة أخرى .", "خطأ");
                return;
            }
            DataRefresh();
            SuccessNotification("لقد تم الحفظ بنجاح", "حفظ");
        }
        #endregion

        #region Methods
        /// <summary>Each account that allows entries with its debit and credit in the year's opening entry.</summary>
        private void DataRefresh()
        {
            using (AdvancedJALDELIX_WinFormsEntities dbe = new AdvancedJALDELIX_WinFormsEntities())
            {
                int yearId = WorkContext.CurrentFinancialYear.Id;
                IntegrationModel integration = JournalEntryController.getIntegrationAccounts(dbe);
                // The lines are fetched once with ToList, and the same list is passed to every
                // per-account sum.
                List<JournalEntryDetail> lines = dbe.JournalEntryDetails.Where(x => x.JournalEntryHeader.FinancialYearId == yearId && x.JournalEntryHeader.JournalEntryCategoryId == 8).ToList();
                dgvAccounts.DataSource = accounts.Select(x => new
                {
                    Id = x.Value,
                    Account = x.Display,
                    Debit = AccountChartService.GetOpeningBalanceAccountSum(dbe, integration, lines, x.Value, true),
                    Credit = AccountChartService.GetOpeningBalanceAccountSum(dbe, integration, lines, x.Value, false)
                }).ToList();
            }
            // These column names come from the anonymous type's property names, which the
            // selection handler also reads; renaming one breaks both.
            dgvAccounts.Columns["Id"].Visible = false;
            dgvAccounts.Columns["Account"].HeaderText = "الحساب";
            dgvAccounts.Columns["Debit"].HeaderText = "مدين";
            dgvAccounts.Columns["Credit"].HeaderText = "دائن";
        }
        #endregion
    }
}
