/*
 * Shows the cash transactions in a grid together with the amount currently in cash. The data is
 * read once, when the form loads. The form is tracked as a single instance in the same way as the
 * other forms.
 */
using System;
using System.Windows.Forms;
using Advanced_JALDELIX.Controller;
using Advanced_JALDELIX.Core.Base;

namespace Advanced_JALDELIX.View
{
    public partial class FRM_Cash : BaseForm
    {
        #region Singleton Pattern
        private static FRM_Cash frmCash;

        public static FRM_Cash getFRM_Cash
        {
            get
            {
                if (frmCash == null || frmCash.IsDisposed)
                    frmCash = new FRM_Cash();
                return frmCash;
            }
        }

        private static void frmCash_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (sender == frmCash)
                frmCash = null;
        }
        #endregion

        public FRM_Cash()
        {
            InitializeComponent();
            if (frmCash == null || frmCash.IsDisposed)
                frmCash = this;
            FormClosed += frmCash_FormClosed;
        }

        /// <summary>
        /// The grid and total are loaded only here, so they do not update while the form stays
        /// open.
        /// </summary>
        private void FRM_Cash_Load(object sender, EventArgs e)
        {
            DataRefresh();
        }

        private void DataRefresh()
        {
            dgvCash.DataSource = new CashController().getCash_For_DataGridView();
            // The column exists only after the DataSource is assigned, so this line must come
            // after that assignment.
            dgvCash.Columns["TransactionId"].Visible = false;
            // AmountPresentInCash is a static call, separate from the controller instance created
            // for the grid.
            tbAmountPresentInCash.Text = CashController.AmountPresentInCash().ToString();
        }
    }
}
