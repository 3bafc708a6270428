/*
 * Lists journal entries in a grid, filtered by a date range and an optional category, and lets the
 * user open or delete the selected entry. The constructor seeds the range from the current
 * financial year and fills the category list before the first DataRefresh, because DataRefresh
 * reads both. Opening an entry shows the shared journal-entry form modally. The list reloads after
 * that form closes, so changes made there appear at once.
 */
using System;
using System.Windows.Forms;
using Advanced_JALDELIX.Controller;
using Advanced_JALDELIX.Core.Base;
using Z.Data.Core;

namespace Advanced_JALDELIX.View
{
    public partial class FRM_JournalEntryList : BaseForm
    {
        private JournalEntryController journalEntryController = new JournalEntryController();

        #region Singleton Pattern
        /// <summary>
        /// Holds the one live instance. The getter builds a new form when the field is null or
        /// disposed, and the FormClosed handler clears the field only when the registered form
        /// itself closes.
        /// </summary>
        private static FRM_JournalEntryList frmJournalEntryList;

        public static FRM_JournalEntryList getFRM_JournalEntryList
        {
            get
            {
                if (frmJournalEntryList == null || frmJournalEntryList.IsDisposed)
                    frmJournalEntryList = new FRM_JournalEntryList();
                return frmJournalEntryList;
            }
        }

        private static void frmJournalEntryList_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (sender == frmJournalEntryList)
                frmJournalEntryList = null;
        }
        #endregion

        public FRM_JournalEntryList()
        {
            InitializeComponent();
            // A form created directly with new registers itself only when no live instance is
            // already held.
            if (frmJournalEntryList == null || frmJournalEntryList.IsDisposed)
                frmJournalEntryList = this;
            FormClosed += frmJournalEntryList_FormClosed;
            dtpFrom.Value = WorkContext.CurrentFinancialYear.StartDate;
            dtpTo.Value = WorkContext.CurrentFinancialYear.EndDate;
            LoadComboBox(cbCategory, journalEntryController.get_ComboBox_JournalCategory(), "الكل", true);
            DataRefresh();
        }

        #region Events
        private void btnSearch_Click(object sender, EventArgs e)
        {
            DataRefresh();
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            if (dgvJournalEntries.CurrentRow == null)
                return;

            FRM_JournalEntry frmJournalEntry = FRM_JournalEntry.getFRM_JournalEntry;
            // The hidden JournalEntryHeaderID column carries the key. The entry is loaded before
            // ShowDialog, which blocks until the dialog closes, so DataRefresh afterwards sees its
            // changes.
            frmJournalEntry.RefreshFields((long)dgvJournalEntries.CurrentRow.Cells["JournalEntryHeaderID"].Value);
            frmJournalEntry.ShowDialog();
            DataRefresh();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (dgvJournalEntries.CurrentRow == null)
                return;

            if (ConfirmDelete("هل تريد حذف القيد بالفعل ؟", () => new JournalEntryController().Delete(Convert.ToInt32(dgvJournalEntries.CurrentRow.Cells["JournalEntryHeaderID"].Value))))
                DataRefresh();
        }
        #endregion

        #region Methods
        private void DataRefresh()
        {
            int category = (int)cbCategory.SelectedValue;
            // The To bound is pushed to the last second of its day, so picking day D includes
            // entries up to D at 23:59:59. A category value below 1 passes null in place of a
            // category.
            dgvJournalEntries.DataSource = journalEntryController.getJournalEntries_For_DataGridView(dtpFrom.Value.Date, dtpTo.Value.Date.AddDays(1).AddSeconds(-1), category < 1 ? (int?)null : category);
            dgvJournalEntries.Columns["JournalEntryHeaderID"].Visible = false;
        }
        #endregion
    }
}
