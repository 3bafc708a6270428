/*
 * Builds and edits manual journal entries. A header is made of category, date and description, and
 * the lines are debit or credit amounts against chart accounts. The lines are kept in memory in
 * details and shown in dgvDetails. They are saved together with the header only when the entry has
 * at least two lines and balances. journalEntry is null while a new entry is entered and holds the
 * loaded header after a save or a RefreshFields call. That switches Save from insert to update and
 * locks the category. A static field keeps one live form instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Advanced_JALDELIX.Controller;
using Advanced_JALDELIX.Core.Base;
using Z.Core.Models;
using Z.Data.Core;
using Z.Data.Model;

namespace Advanced_JALDELIX.View
{
    public partial class FRM_JournalEntry : BaseForm
    {
        /// <summary>
        /// The allow-entry accounts are loaded once and serve both the account combo and the
        /// account names in the lines grid.
        /// </summary>
        private List<ComboBoxItem<int>> accounts = new AccountChartService().get_ComboBox_ChartAccounts_AllowEntry();
        /// <summary>
        /// null means a new, unsaved entry. Otherwise this is the loaded header that Save updates
        /// and Delete removes.
        /// </summary>
        private JournalEntryHeader journalEntry;
        /// <summary>
        /// The working list of lines. Grid row i is always details[i], because RefreshDetails
        /// projects this list in order.
        /// </summary>
        private List<JournalEntryDetail> details;

        #region Singleton Pattern
        private static FRM_JournalEntry frmJournalEntry;

        /// <summary>
        /// Returns the live instance, or creates one when none exists or the stored one is
        /// disposed.
        /// </summary>
        public static FRM_JournalEntry getFRM_JournalEntry
        {
            get
            {
                if (frmJournalEntry == null || frmJournalEntry.IsDisposed)
                    frmJournalEntry = new FRM_JournalEntry();
                return frmJournalEntry;
            }
        }

        private static void frmJournalEntry_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (sender == frmJournalEntry)
                frmJournalEntry = null;
        }
        #endregion

        public FRM_JournalEntry()
        {
            InitializeComponent();
            if (frmJournalEntry == null || frmJournalEntry.IsDisposed)
                frmJournalEntry = this;
            FormClosed += frmJournalEntry_FormClosed;
            LoadComboBox(cbCategory, new JournalEntryController().get_ComboBox_JournalCategory(), "اختر ...", true);
            LoadComboBox(cbAccount, accounts, "اختر ...", true);
            New_Fields();
        }

        #region Events
        private void btnNew_Click(object sender, EventArgs e)
        {
            New_Fields();
        }

        private void btnAddLine_Click(object sender, EventArgs e)
        {
            // Both amounts start at 0, so a blank box counts as zero. A line is accepted only when
            // both parse, neither is negative, and exactly one is non-zero. Debit 100 with a blank
            // credit passes. 50 on both sides, or both blank, fails the last test.
            double debit = 0, credit = 0;
            // An account value below 1 means no real account is chosen.
            if ((int)cbAccount.SelectedValue < 1)
                ErrorNotification("عفوا .. قم باختيار الحساب", "تنبيه");
            else if ((tbDebit.Text.Trim() != "" && !double.TryParse(tbDebit.Text, out debit)) || (tbCredit.Text.Trim() != "" && !double.TryParse(tbCredit.Text, out credit))
                     || debit < 0 || credit < 0 || (debit == 0) == (credit == 0))
                ErrorNotification("عفوا .. أدخل المبلغ فى المدين أو فى الدائن", "تنبيه");
            else
            {
                // Lines are in the company currency at rate 1, so the accounted amounts equal the
                // entered ones.
                details.Add(new JournalEntryDetail
                {
                    AccountChartId = (int)cbAccount.SelectedValue,
                    Description = tbNote.Text.Trim(),
                    Debit = debit,
                    Credit = credit,
                    AccountedDebit = debit,
                    AccountedCredit = credit,
                    CurrencyId = WorkContext.CurrentCompany.CurrencyId,
                    CurrencyValue = 1
                });
                // After adding, the account, amount and note inputs are reset for the next line.
                cbAccount.SelectedIndex = 0;
                tbDebit.Text = tbCredit.Text = tbNote.Text = string.Empty;
                RefreshDetails();
            }
        }

        private void btnRemoveLine_Click(object sender, EventArgs e)
        {
            if (dgvDetails.CurrentRow == null)
                return;

            // The grid row index is used directly as the position in details.
            details.RemoveAt(dgvDetails.CurrentRow.Index);
            RefreshDetails();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // A non-empty validation text blocks the save and is shown to the user.
            if (!string.IsNullOrEmpty(Validate_Fields()))
            {
                MessageBox.Show(Validate_Fields(), "تنبيه", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            long id;
            if (journalEntry == null)
            {
                int category = (int)cbCategory.SelectedValue;
                // For a new entry, the entry number and the per-category number are taken from
                // getMaxNumber at save time, not from tbNumber. The header is tied to the
                // session's year, company, branch and user.
                id = new JournalEntryController().add(new JournalEntryHeader
                {
                    Number = JournalEntryController.getMaxNumber(WorkContext.CurrentFinancialYear.Id),
                    CategoryNumber = JournalEntryController.getMaxNumber(WorkContext.CurrentFinancialYear.Id, category),
                    JournalEntryCategoryId = category,
                    Date = dtpDate.Value.Date,
                    Description = tbDescription.Text.Trim(),
                    FinancialYearId = WorkContext.CurrentFinancialYear.Id,
                    CompanyId = WorkContext.CurrentCompany.Id,
                    BranchId = WorkContext.CurrentBranch.Id,
                    UserId = WorkContext.CurrentUser.UserID,
                    WorkFieldId = 0
                }, details);
            }
            else
            {
                // On update only the date and the description come from the form, because the
                // category is locked. The whole current line list is sent with it.
                journalEntry.Date = dtpDate.Value.Date;
                journalEntry.Description = tbDescription.Text.Trim();
                id = new JournalEntryController().Update(journalEntry, details);
            }

            // An id of 0 means the save did not complete.
            if (id == 0)
                ErrorNotification("عفوا ... لم تكتمل عملية الحفظ ، يرجى إعادة المحاولة مرة أخرى .", "خطأ");
            else
            {
                // Reloads the saved entry from the controller. The form is then in edit mode with
                // delete enabled.
                RefreshFields(id);
                SuccessNotification("لقد تم الحفظ بنجاح", "حفظ");
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (journalEntry == null)
                return;

            // The form is reset to a new entry only when ConfirmDelete returns true.
            if (ConfirmDelete("هل تريد حذف القيد بالفعل ؟", () => new JournalEntryController().Delete((int)journalEntry.Id)))
                New_Fields();
        }
        #endregion

        #region Methods
        private string Validate_Fields()
        {
            string ErrorText = string.Empty;

            if ((int)cbCategory.SelectedValue < 1)
                ErrorText += "قم باختيار نوع القيد !" + Environment.NewLine;
            // At least two lines are needed. Balance is checked only then, on the debit minus
            // credit difference rounded to 2 decimals. A difference of 0.004 rounds to 0 and
            // passes, while 0.01 fails.
            if (details.Count < 2)
                ErrorText += "القيد يجب أن يحتوى على طرفين على الأقل !" + Environment.NewLine;
            else if (Math.Round(details.Sum(x => x.Debit) - details.Sum(x => x.Credit), 2) != 0)
                ErrorText += "القيد غير متزن .. مجموع المدين لا يساوى مجموع الدائن !" + Environment.NewLine;

            return ErrorText;
        }

        private void New_Fields()
        {
            journalEntry = null;
            details = new List<JournalEntryDetail>();
            // The number shown is a preview. Saving a new entry computes it again.
            tbNumber.Text = JournalEntryController.getMaxNumber(WorkContext.CurrentFinancialYear.Id).ToString();
            cbCategory.SelectedIndex = 0;
            cbCategory.Enabled = true;
            dtpDate.Value = DateTime.Today;
            tbDescription.Text = string.Empty;
            btnDelete.Enabled = false;
            RefreshDetails();
        }

        public void RefreshFields(long id)
        {
            journalEntry = new JournalEntryController().GetById(id);
            // The lines are copied into a new list, so adding or removing lines changes only this
            // list until Save.
            details = journalEntry.JournalEntryDetails.ToList();
            tbNumber.Text = journalEntry.Number.ToString();
            cbCategory.SelectedValue = journalEntry.JournalEntryCategoryId;
            // The category cannot be changed once the entry exists.
            cbCategory.Enabled = false;
            dtpDate.Value = journalEntry.Date;
            tbDescription.Text = journalEntry.Description;
            btnDelete.Enabled = true;
            RefreshDetails();
        }

        private void RefreshDetails()
        {
            // The account name comes from the allow-entry list. It falls back to the line's
            // AccountChart name when the account is not in that list.
            dgvDetails.DataSource = details.Select(x => new
            {
                Account = accounts.FirstOrDefault(a => a.Value == x.AccountChartId)?.Display ?? x.AccountChart?.Name,
                x.Debit,
                x.Credit,
                x.Description
            }).ToList();
            dgvDetails.Columns["Account"].HeaderText = "الحساب";
            dgvDetails.Columns["Debit"].HeaderText = "مدين";
            dgvDetails.Columns["Credit"].HeaderText = "دائن";
            dgvDetails.Columns["Description"].HeaderText = "ملاحظة";
            // The totals are recalculated from details on every refresh.
            lblTotalDebit.Text = "إجمالى المدين : " + details.Sum(x => x.Debit);
            lblTotalCredit.Text = "إجمالى الدائن : " + details.Sum(x => x.Credit);
        }
        #endregion
    }
}
