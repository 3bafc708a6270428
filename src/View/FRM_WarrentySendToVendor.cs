/*
 * Moves warranty claims through three steps after receipt from the customer: sending to the
 * vendor, receiving back from the vendor, and delivery to the customer. Four grids show the claims
 * waiting at each point. The forward buttons call MoveOn with the grid of the earlier stage and a
 * lambda that sets that step's flag, dates and costs. The cancel buttons call StepBack with the
 * grid of the later stage and the matching controller delete method. After either succeeds, all
 * four grids are reloaded, so the claim shows in its new grid. The form is kept as a single
 * instance in a static field, which is cleared on close.
 */
using System;
using System.Windows.Forms;
using Advanced_JALDELIX.Controller;
using Advanced_JALDELIX.Core.Base;
using Z.Data.Model;

namespace Advanced_JALDELIX.View
{
    public partial class FRM_WarrentySendToVendor : BaseForm
    {
        /// <summary>
        /// One controller serves the form's whole life: RefreshGrids, MoveOn and the delete method
        /// groups passed to StepBack all use it.
        /// </summary>
        private WarrentyController warrentyController = new WarrentyController();

        #region Singleton Pattern
        private static FRM_WarrentySendToVendor frmWarrentySendToVendor;

        public static FRM_WarrentySendToVendor getFRM_WarrentyDeliveryToVendor
        {
            get
            {
                if (frmWarrentySendToVendor == null || frmWarrentySendToVendor.IsDisposed)
                    frmWarrentySendToVendor = new FRM_WarrentySendToVendor();
                return frmWarrentySendToVendor;
            }
        }

        private static void frmWarrentySendToVendor_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (sender == frmWarrentySendToVendor)
                frmWarrentySendToVendor = null;
        }
        #endregion

        public FRM_WarrentySendToVendor()
        {
            InitializeComponent();
            if (frmWarrentySendToVendor == null || frmWarrentySendToVendor.IsDisposed)
                frmWarrentySendToVendor = this;
            FormClosed += frmWarrentySendToVendor_FormClosed;
            LoadComboBox(cbEmployee, new EmployeeController().get_ComboBox_Employees(), "اختر الموظف", true);
            // Filling the grids here means the form opens on the current stage of every claim.
            RefreshGrids();
        }

        private void RefreshGrids()
        {
            dgvRecipt.DataSource = warrentyController.getAllWarrentReciptNotDeliverdToVendor_For_DataGridView();
            dgvSend.DataSource = warrentyController.getAllWarrentSendNotReciptFromVendor_For_DataGridView();
            dgvReciptFromVendor.DataSource = warrentyController.getAllWarrentReciptNotSendToCustomer_For_DataGridView();
            dgvDelivered.DataSource = warrentyController.getAllWarrenttReciptToCustomer_For_DataGridView();
        }

        private static int SelectedId(DataGridView dgv)
        {
            // CurrentRow is null when the grid is empty or has no current row; the 0 returned then
            // means "nothing chosen", and both MoveOn and StepBack stop on it.
            if (dgv.CurrentRow != null)
                return Convert.ToInt32(dgv.CurrentRow.Cells["ID"].Value);
            MessageBox.Show("يرجى اختيار الضمان أولا", "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return 0;
        }

        /// <summary>Moves the claim chosen in the grid on to its next step, and saves it.</summary>
        private void MoveOn(DataGridView dgv, Action<Warrenty> change)
        {
            int id = SelectedId(dgv);
            if (id == 0)
                return;
            // The claim is loaded again by id rather than taken from the grid, so the lambda edits
            // the stored record. Update writes it back before RefreshGrids, so the grids show the
            // new stage.
            Warrenty wy = warrentyController.getWarrenty_ByWarrentyID(id);
            change(wy);
            warrentyController.Update(id, wy);
            RefreshGrids();
            MessageBox.Show("تم الحفظ بنجاح", "رسالة", MessageBoxButtons.OK, MessageBoxIcon.None);
        }

        /// <summary>Takes the claim chosen in the grid back one step.</summary>
        private void StepBack(DataGridView dgv, Func<int, string> delete)
        {
            int id = SelectedId(dgv);
            // Because of the short-circuit, the confirmation is asked only once a row is chosen;
            // any answer but Yes leaves the claim unchanged.
            if (id == 0 || MessageBox.Show("هل تريد الإلغاء بالفعل ؟", "تأكيد عمليه الحذف!", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) != DialogResult.Yes)
                return;
            // The delete methods report by returned text; only the exact string "Success" counts,
            // and anything else shows the failure message without reloading the grids.
            if (delete(id) == "Success")
            {
                RefreshGrids();
                MessageBox.Show("تمت عملية الحذف بنجاح .", "رسالة", MessageBoxButtons.OK, MessageBoxIcon.None);
            }
            else
                MessageBox.Show("عفوا ... لم تكتمل عملية الحذف ، يرجى إعادة المحاولة مرة أخرى .", "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void btnSendToVendor_Click(object sender, EventArgs e)
        {
            // The list of claims sent to the vendor shows the employee who sent each one.
            if ((int)cbEmployee.SelectedValue < 1)
            {
                MessageBox.Show("يرجى اختيار الموظف المسئول عن الارسال", "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The employee check runs before MoveOn, so without an employee nothing is asked or
            // saved.
            MoveOn(dgvRecipt, wy =>
            {
                wy.EmployeeId = (int)cbEmployee.SelectedValue;
                wy.IsSendToVendor = true;
                // Dates are stored with .Date, which drops the time of day picked in the control.
                wy.WarrentySendDateToVendor = dtpSendDate.Value.Date;
                wy.ExpectedReciptDateFromVendor = dtpExpectedRecipt.Value.Date;
                wy.WarrentySendCostToVendor = HelperController.ToNumber(tbSendCost.Text);
            });
        }

        private void btnReciptFromVendor_Click(object sender, EventArgs e)
        {
            // Receiving from the vendor takes its claim from dgvSend, the claims sent and not yet
            // back.
            MoveOn(dgvSend, wy =>
            {
                wy.IsReciptFromVendor = true;
                wy.WarrentyReciptDateFromVendor = dtpReciptFromVendor.Value.Date;
                wy.WarrentySendCostsFromVendorToCompany = HelperController.ToNumber(tbCostsFromVendor.Text);
                wy.AdditinalMaintenanceCostsToVendor = HelperController.ToNumber(tbAdditionalCostsToVendor.Text);
                wy.WarrentyDetailsToVendor = tbDetails.Text;
            });
        }

        private void btnDeliverToCustomer_Click(object sender, EventArgs e)
        {
            // Delivery takes its claim from dgvReciptFromVendor, the claims back from the vendor
            // and not yet delivered.
            MoveOn(dgvReciptFromVendor, wy =>
            {
                wy.IsReciptToCustomer = true;
                wy.WarrentyReciptDateToCustomer = dtpDeliveryDate.Value.Date;
                wy.AdditionalMaintenanceCostFromCustomer = HelperController.ToNumber(tbCostFromCustomer.Text);
            });
        }

        private void btnDeleteSend_Click(object sender, EventArgs e)
        {
            // Each cancel works on the grid of the step it undoes, with the controller method
            // named for that step; the other two buttons follow the same pattern.
            StepBack(dgvSend, warrentyController.Delete_WarrentSendNotReciptFromVendor);
        }

        private void btnDeleteReciptFromVendor_Click(object sender, EventArgs e)
        {
            StepBack(dgvReciptFromVendor, warrentyController.Delete_WarrentReciptNotSendToCustomer);
        }

        private void btnDeleteDelivery_Click(object sender, EventArgs e)
        {
            StepBack(dgvDelivered, warrentyController.Delete_WarrentReciptToCustomer);
        }
    }
}
