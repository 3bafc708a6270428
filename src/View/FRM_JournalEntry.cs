using System.Windows.Forms;
using Advanced_JALDELIX.Core.Base;

namespace Advanced_JALDELIX.View
{
    public partial class FRM_JournalEntry : BaseForm
    {
        #region Singleton Pattern
        private static FRM_JournalEntry frmJournalEntry;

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
        }
    }
}
