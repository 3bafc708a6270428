/*
 * Collects serial numbers for a product, each with a store and a unit, into a grid up to the count
 * shown in lblTotal. A serial is refused when the grid is full or the serial is already in the
 * grid or in frm_Serial_Serials. OK closes the dialog with an OK result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Advanced_JALDELIX.Controller;
using Advanced_JALDELIX.Core.Base;
using Advanced_JALDELIX.Model;

namespace Advanced_JALDELIX.View
{
    public partial class FRM_Serial : BaseForm
    {
        #region Singleton Pattern
        private static FRM_Serial frmSerial;

        public static FRM_Serial getFRM_Serial
        {
            get
            {
                if (frmSerial == null || frmSerial.IsDisposed)
                    frmSerial = new FRM_Serial();
                return frmSerial;
            }
        }

        private static void frmSerial_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (sender == frmSerial)
                frmSerial = null;
        }
        #endregion

        /// <summary>The product's serials in the other stores and units, set by the product screen.</summary>
        public List<ModelProductSerial> frm_Serial_Serials = new List<ModelProductSerial>();

        public FRM_Serial()
        {
            InitializeComponent();
            if (frmSerial == null || frmSerial.IsDisposed)
                frmSerial = this;
            FormClosed += frmSerial_FormClosed;

            // Both combo boxes use the same Value and Display members for the lists bound next.
            cbStore.ValueMember = cbUnit.ValueMember = "Value";
            cbStore.DisplayMember = cbUnit.DisplayMember = "Display";
            cbStore.DataSource = new CLS_Store().get_ComboBox_Store();
            cbUnit.DataSource = new ProductService().get_ComboBox_Units();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            string serial = tbSerial.Text.Trim();
            if (string.IsNullOrEmpty(serial))
                return;
            // lblTotal must hold an integer, or int.Parse throws; with a total of 3, a fourth
            // serial is refused.
            if (dgvSerials.Rows.Count >= int.Parse(lblTotal.Text))
            {
                ErrorNotification("تم إدخال العدد المطلوب من السيريالات", "تنبيه");
                return;
            }
            // Serials are compared exactly after trimming; each grid row needs a value in its sn
            // cell, since ToString is called on it.
            if (dgvSerials.Rows.Cast<DataGridViewRow>().Any(r => r.Cells["sn"].Value.ToString() == serial) || frm_Serial_Serials.Any(x => x.Serial == serial))
            {
                ErrorNotification("هذا السيريال مسجل من قبل", "تنبيه");
                return;
            }
            // Store and unit are kept both as shown text and as value, in that order after the
            // serial.
            dgvSerials.Rows.Add(serial, cbStore.Text, cbStore.SelectedValue, cbUnit.Text, cbUnit.SelectedValue);
            tbSerial.Text = string.Empty;
        }

        private void tbSerial_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the serial box acts like the add button.
            if (e.KeyCode == Keys.Return)
                btnAdd_Click(sender, e);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }
    }
}
