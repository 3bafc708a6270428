/*
 * Lists warranty claims filtered by their stage in the cycle from customer to vendor, back, and
 * out to the customer again. The constructor fills the status combo with five WarrentyStatus
 * choices and selects the first. Each change of choice loads every claim again from
 * WarrentyController, filters it in memory by its four flags, and binds the result to the grid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Advanced_JALDELIX.Controller;
using Advanced_JALDELIX.Core.Base;

namespace Advanced_JALDELIX.View
{
    public partial class FRM_WarrentyQueries : BaseForm
    {
        #region Singleton Pattern
        private static FRM_WarrentyQueries frmWarrentyQueries;

        public static FRM_WarrentyQueries getFRM_WarrentyQueries
        {
            get
            {
                if (frmWarrentyQueries == null || frmWarrentyQueries.IsDisposed)
                    frmWarrentyQueries = new FRM_WarrentyQueries();
                return frmWarrentyQueries;
            }
        }

        private static void frmWarrentyQueries_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (sender == frmWarrentyQueries)
                frmWarrentyQueries = null;
        }
        #endregion

        public FRM_WarrentyQueries()
        {
            InitializeComponent();
            if (frmWarrentyQueries == null || frmWarrentyQueries.IsDisposed)
                frmWarrentyQueries = this;
            FormClosed += frmWarrentyQueries_FormClosed;
            cbStatus.Items.AddRange(new object[] { WarrentyStatus.AllWarrenty, WarrentyStatus.AllReciptedFromCustomer, WarrentyStatus.AllSendedToVendor, WarrentyStatus.AllReciptedFromVendor, WarrentyStatus.AllReciptedToCustomer });
            cbStatus.SelectedIndex = 0;
        }

        private void cbStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            List<WarrentyQueries> list = new WarrentyController().get_AllWarrentyQueries();
            // The switch matches on the combo's text against the same constants added in the
            // constructor; AllWarrenty matches no case, so the list stays unfiltered.
            switch (cbStatus.Text)
            {
                // The filters split claims by flags: received from the customer means not yet sent
                // and not delivered; sent means not yet back; back from the vendor means not
                // delivered. A claim with IsSendToVendor true and IsReciptFromVendor false
                // therefore shows only under AllSendedToVendor and AllWarrenty.
                case WarrentyStatus.AllReciptedFromCustomer: list = list.Where(x => !x.IsSendToVendor && !x.IsReciptToCustomer).ToList(); break;
                case WarrentyStatus.AllSendedToVendor: list = list.Where(x => x.IsSendToVendor && !x.IsReciptFromVendor).ToList(); break;
                case WarrentyStatus.AllReciptedFromVendor: list = list.Where(x => x.IsReciptFromVendor && !x.IsReciptToCustomer).ToList(); break;
                case WarrentyStatus.AllReciptedToCustomer: list = list.Where(x => x.IsReciptToCustomer).ToList(); break;
            }
            dgvWarrenties.DataSource = list;
        }
    }
}
