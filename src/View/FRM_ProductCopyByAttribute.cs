/*
 * Lets the user tick attribute rows in a grid, shows a live count of ticked rows, and returns OK
 * when confirmed. Committing each edit as soon as a cell turns dirty is what lets the count follow
 * every click.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Advanced_JALDELIX.Core.Base;

namespace Advanced_JALDELIX.View
{
    public partial class FRM_ProductCopyByAttribute : BaseForm
    {
        #region Singleton Pattern
        private static FRM_ProductCopyByAttribute frmProductCopyByAttribute;

        public static FRM_ProductCopyByAttribute getFRM_ProductCopyByAttribute
        {
            get
            {
                if (frmProductCopyByAttribute == null || frmProductCopyByAttribute.IsDisposed)
                    frmProductCopyByAttribute = new FRM_ProductCopyByAttribute();
                return frmProductCopyByAttribute;
            }
        }

        private static void frmProductCopyByAttribute_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (sender == frmProductCopyByAttribute)
                frmProductCopyByAttribute = null;
        }
        #endregion

        public FRM_ProductCopyByAttribute()
        {
            InitializeComponent();
            if (frmProductCopyByAttribute == null || frmProductCopyByAttribute.IsDisposed)
                frmProductCopyByAttribute = this;
            FormClosed += frmProductCopyByAttribute_FormClosed;
        }

        private void dgvAttributes_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // A check box cell keeps its new value pending until the edit is committed. Committing
            // here raises CellValueChanged on each click, not only when the cell loses focus.
            if (dgvAttributes.IsCurrentCellDirty)
                dgvAttributes.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        private void dgvAttributes_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Convert.ToBoolean turns a null cell into false, so a row that was never ticked
            // counts as unselected.
            lblSelected.Text = dgvAttributes.Rows.Cast<DataGridViewRow>().Count(r => Convert.ToBoolean(r.Cells["IsSelected"].Value)).ToString();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // On a form shown with ShowDialog, setting DialogResult closes the form and returns OK
            // to the caller.
            DialogResult = DialogResult.OK;
        }
    }
}
