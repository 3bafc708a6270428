/*
 * Creates a branch for the current company from the name, number, address, telephone and date
 * entered on the form, then closes. Only the name is required.
 */
using System;
using System.Windows.Forms;
using Advanced_JALDELIX.Controller;
using Advanced_JALDELIX.Core.Base;
using Z.Data.Core;

namespace Advanced_JALDELIX.View
{
    public partial class FRM_StartBranch : BaseForm
    {
        #region Singleton Pattern
        private static FRM_StartBranch frmStartBranch;

        public static FRM_StartBranch getFRM_StartBranch
        {
            get
            {
                if (frmStartBranch == null || frmStartBranch.IsDisposed)
                    frmStartBranch = new FRM_StartBranch();
                return frmStartBranch;
            }
        }

        private static void frmStartBranch_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (sender == frmStartBranch)
                frmStartBranch = null;
        }
        #endregion

        public FRM_StartBranch()
        {
            InitializeComponent();
            if (frmStartBranch == null || frmStartBranch.IsDisposed)
                frmStartBranch = this;
            FormClosed += frmStartBranch_FormClosed;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // A name made only of spaces counts as empty.
            if (string.IsNullOrEmpty(tbName.Text.Trim()))
            {
                MessageBox.Show("قم بإدخال اسم الفرع !", "تنبيه", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            // The branch is tied to WorkContext.CurrentCompany, so a current company must be set
            // before this form saves. Only the date part of the picker is passed.
            new CompanyBranchController().add(tbName.Text.Trim(), tbNumber.Text, tbAddress.Text, tbTel1.Text, "", "", WorkContext.CurrentCompany.Id, true, dtpDate.Value.Date);
            Close();
        }
    }
}
