/*
 * Shows all product attributes in a grid, lets the user delete one, and opens one in the shared
 * attribute editor on double-click. Double-click fills the editor from the row's Id and then
 * closes this list, so only the editor remains on screen.
 */
using System;
using System.Windows.Forms;
using Advanced_JALDELIX.Controller;
using Advanced_JALDELIX.Core.Base;

namespace Advanced_JALDELIX.View
{
    public partial class FRM_ProductAttributeList : BaseForm
    {
        #region Singleton Pattern
        /// <summary>
        /// Holds the one live instance. The getter replaces it when it is null or disposed, and
        /// FormClosed clears it only for the registered form.
        /// </summary>
        private static FRM_ProductAttributeList frmProductAttributeList;

        public static FRM_ProductAttributeList getFRM_ProductAttributeList
        {
            get
            {
                if (frmProductAttributeList == null || frmProductAttributeList.IsDisposed)
                    frmProductAttributeList = new FRM_ProductAttributeList();
                return frmProductAttributeList;
            }
        }

        private static void frmProductAttributeList_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (sender == frmProductAttributeList)
                frmProductAttributeList = null;
        }
        #endregion

        public FRM_ProductAttributeList()
        {
            InitializeComponent();
            if (frmProductAttributeList == null || frmProductAttributeList.IsDisposed)
                frmProductAttributeList = this;
            FormClosed += frmProductAttributeList_FormClosed;
            DataRefresh();
        }

        private void btnClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }

        private void dgvAttributes_DoubleClick(object sender, EventArgs e)
        {
            if (dgvAttributes.CurrentRow == null)
                return;
            FRM_ProductAttribute frmProductAttribute = FRM_ProductAttribute.getFRM_ProductAttribute;
            // The editor is filled before this list closes. Show runs only when the editor is
            // hidden, so an editor that is already open is reused.
            frmProductAttribute.refreshFields(Convert.ToInt32(dgvAttributes.CurrentRow.Cells["Id"].Value));
            Close();
            if (!frmProductAttribute.Visible)
                frmProductAttribute.Show();
        }

        private void btnDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (dgvAttributes.CurrentRow == null)
                return;
            // ConfirmDelete receives the delete as a lambda, and the grid reloads only when it
            // returns true.
            if (ConfirmDelete("هل تريد حذف الخاصية بالفعل ؟", () => new ProductAttributeService().Delete(Convert.ToInt32(dgvAttributes.CurrentRow.Cells["Id"].Value))))
                DataRefresh();
        }

        private void DataRefresh()
        {
            dgvAttributes.DataSource = ProductAttributeService.GetAll_For_DataGridView();
        }
    }
}
