/*
 * Lets the user list, create, edit and delete income-type entries through one shared form
 * instance. The read-only ID box carries the state: "0" means a new entry, and any other value is
 * the record being edited. Save, delete and grid double-click all read or write that box. The grid
 * is filled from the controller on load and after each save or confirmed delete, with its ID
 * column hidden.
 */
using System;
using System.Windows.Forms;
using Advanced_JALDELIX.Controller;
using Advanced_JALDELIX.Core.Base;
using Z.Data.Model;

namespace Advanced_JALDELIX.View
{
    public partial class FRM_IncomeType : BaseForm
    {
        private IncomeTypeController incomeTypeController = new IncomeTypeController();

        #region Singleton Pattern
        /// <summary>
        /// Cached instance returned by getFRM_IncomeType; it is reset to null when that instance
        /// closes, so the next access builds a new form.
        /// </summary>
        private static FRM_IncomeType frmIncomeType;

        public static FRM_IncomeType getFRM_IncomeType
        {
            get
            {
                // A disposed form cannot be shown again, so a fresh one is created in that case
                // too.
                if (frmIncomeType == null || frmIncomeType.IsDisposed)
                    frmIncomeType = new FRM_IncomeType();
                return frmIncomeType;
            }
        }

        private static void frmIncomeType_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Only the cached instance clears the cache; closing another FRM_IncomeType that was
            // created directly leaves it untouched.
            if (sender == frmIncomeType)
                frmIncomeType = null;
        }
        #endregion

        public FRM_IncomeType()
        {
            InitializeComponent();
            // A form built with new rather than through the property becomes the cached instance
            // only when no live one exists.
            if (frmIncomeType == null || frmIncomeType.IsDisposed)
                frmIncomeType = this;
            FormClosed += frmIncomeType_FormClosed;
            New_Fields();
        }

        #region Events
        private void btnNew_Click(object sender, EventArgs e)
        {
            New_Fields();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Any non-empty message blocks the save; Validate_Fields is evaluated a second time to
            // get the text shown.
            if (!string.IsNullOrEmpty(Validate_Fields()))
            {
                MessageBox.Show(Validate_Fields(), "تنبيه", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            // tbId always holds a number here, since it is read-only and only New_Fields, saves
            // and grid double-clicks write to it.
            int id = Convert.ToInt32(tbId.Text);
            string name = tbName.Text.Trim();
            // With an ID of 0 the name is checked as a new entry; otherwise the ID is passed too
            // for the update check.
            if (id == 0 ? incomeTypeController.IsIncomeTypePresent_For_New(name) : incomeTypeController.IsIncomeTypePresent_For_Update(id, name))
            {
                MessageBox.Show("اسم البند موجود مسبقا .. لا يمكن تكرار البيانات", "تنبيه", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The returned ID replaces the box, so a following save updates instead of inserting
            // again; a returned 0 is treated as failure below.
            tbId.Text = (id == 0 ? incomeTypeController.add(name) : incomeTypeController.Update(id, name)).ToString();
            DataRefresh();
            if (tbId.Text == "0")
                ErrorNotification("عفوا ... لم تكتمل عملية الحفظ ، يرجى إعادة المحاولة مرة أخرى .", "خطأ");
            else
                SuccessNotification("لقد تم الحفظ بنجاح", "حفظ");
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (tbId.Text == "0")
                return;

            // The delete call is passed to ConfirmDelete as a lambda; the grid and fields are
            // reset only when that call returns true.
            if (ConfirmDelete("هل تريد حذف البند بالفعل ؟", () => incomeTypeController.Delete(Convert.ToInt32(tbId.Text))))
            {
                DataRefresh();
                New_Fields();
            }
        }

        private void dgvIncomeTypes_DoubleClick(object sender, EventArgs e)
        {
            if (dgvIncomeTypes.CurrentRow == null)
                return;

            // Reads the hidden ID column of the current row and reloads the entry from the
            // controller rather than from the grid cells.
            AccountChart incomeType = incomeTypeController.getIncomeTypeById(Convert.ToInt32(dgvIncomeTypes.CurrentRow.Cells["ID"].Value));
            tbId.Text = incomeType.Id.ToString();
            tbName.Text = incomeType.Name;
        }
        #endregion

        #region Methods
        private string Validate_Fields()
        {
            string ErrorText = string.Empty;

            if (string.IsNullOrEmpty(tbName.Text.Trim()))
                ErrorText += "اسم البند لا يجب أن يكون فارغا !" + Environment.NewLine;

            return ErrorText;
        }

        private void New_Fields()
        {
            tbId.Text = "0";
            tbName.Text = string.Empty;
        }

        private void FRM_IncomeType_Load(object sender, EventArgs e)
        {
            DataRefresh();
        }

        private void DataRefresh()
        {
            dgvIncomeTypes.DataSource = incomeTypeController.getAllIncomeTypes_For_DataGridView();
            // Relies on the bound data exposing a column named ID; otherwise the indexer returns
            // null.
            dgvIncomeTypes.Columns["ID"].Visible = false;
        }
        #endregion
    }
}
