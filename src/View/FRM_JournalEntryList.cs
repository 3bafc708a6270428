using System.Windows.Forms;
using Advanced_JALDELIX.Core.Base;

namespace Advanced_JALDELIX.View
{
    public partial class FRM_JournalEntryList : BaseForm
    {
        #region Singleton Pattern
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
            if (frmJournalEntryList == null || frmJournalEntryList.IsDisposed)
                frmJournalEntryList = this;
            FormClosed += frmJournalEntryList_FormClosed;
        }
    }
}
