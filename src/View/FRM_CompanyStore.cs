using System;
using System.Linq;
using System.Windows.Forms;
using Advanced_JALDELIX.Controller;
using Advanced_JALDELIX.Core.Base;
using Z.Data.Model;

namespace Advanced_JALDELIX.View
{
    public partial class FRM_CompanyStore : BaseForm
    {
        private CLS_Store storeController = new CLS_Store();
        private int Position = 0;
        private int Id = 0;

        #region Singleton Pattern
        private static FRM_CompanyStore frmCompanyStore;

        public static FRM_CompanyStore getFRM_CompanyStore
        {
            get
            {
                if (frmCompanyStore == null || frmCompanyStore.IsDisposed)
                    frmCompanyStore = new FRM_CompanyStore();
                return frmCompanyStore;
            }
        }

        private static void frmCompanyStore_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (sender == frmCompanyStore)
                frmCompanyStore = null;
        }
        #endregion

        public FRM_CompanyStore()
        {
            InitializeComponent();
            if (frmCompanyStore == null || frmCompanyStore.IsDisposed)
                frmCompanyStore = this;
            FormClosed += frmCompanyStore_FormClosed;
            New_Fields();
        }

        private void FRM_CompanyStore_Load(object sender, EventArgs e)
        {
            DataRefresh();
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            New_Fields();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            Save();
        }

        private void btnSaveAndNew_Click(object sender, EventArgs e)
        {
            if (Save() == "success")
                New_Fields();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (Id != 0 && ConfirmNotification("هل تريد حذف المخزن بالفعل ؟", "تأكيد عمليه الحذف!") == DialogResult.Yes)
            {
                string result;
                try
                {
                    result = storeController.Delete(Id);
                }
                catch (Exception)
                {
                    result = "لا يمكن حذف هذا السجل لأنة مرتبط بسجلات أخرى  .";
                }
                if (result == "Success")
                {
                    SuccessNotification("تمت عملية الحذف بنجاح .", "رسالة");
                    DataRefresh();
                    New_Fields();
                }
                else
                    ErrorNotification(result == "Failed" ? "عفوا ... لم تكتمل عملية الحذف ، يرجى إعادة المحاولة مرة أخرى ." : result, "خطأ");
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnFirst_Click(object sender, EventArgs e)
        {
            Position = 0;
            RefreshFields(Position);
        }

        private void btnPrevious_Click(object sender, EventArgs e)
        {
            if (Position != 0)
                Position--;
            RefreshFields(Position);
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            if (Position < storeController.StoreList.Count - 1)
                Position++;
            RefreshFields(Position);
        }

        private void btnLast_Click(object sender, EventArgs e)
        {
            Position = storeController.StoreList.Count - 1;
            RefreshFields(Position);
        }

        private void dgvStores_DoubleClick(object sender, EventArgs e)
        {
            if (dgvStores.CurrentRow == null)
                return;
            Position = storeController.getCompanyStoreIndex(Convert.ToInt32(dgvStores.CurrentRow.Cells["ID"].Value));
            RefreshFields(Position);
        }

        private void tbFilter_KeyUp(object sender, KeyEventArgs e)
        {
            DataRefresh();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            tbFilter.Text = "";
            DataRefresh();
        }

        private string Save()
        {
            double area = 0;
            if (string.IsNullOrEmpty(tbName.Text.Trim()) || (tbArea.Text.Trim() != "" && !double.TryParse(tbArea.Text.Trim(), out area)))
            {
                MessageBox.Show("قم بإدخال اسم المخزن ومساحته أرقاما !", "تنبيه", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return "failed";
            }
            int result = Id == 0
                ? storeController.add(tbName.Text.Trim(), tbNumber.Text, tbAddress.Text, tbTel1.Text, tbTel2.Text, tbTel3.Text, chIsInActive.Checked, dtpDate.Value.Date, area)
                : storeController.Update(Id, tbName.Text.Trim(), tbNumber.Text, tbAddress.Text, tbTel1.Text, tbTel2.Text, tbTel3.Text, chIsInActive.Checked, dtpDate.Value.Date, area);
            if (result == 0)
            {
                ErrorNotification("عفوا حدث خطأ أثناء الحفظ", "حفظ");
                return "failed";
            }
            Id = result;
            Position = storeController.getCompanyStoreIndex(Id);
            DataRefresh();
            Refresh_lblPosition();
            SuccessNotification("لقد تم الحفظ بنجاح", "حفظ");
            return "success";
        }

        private void New_Fields()
        {
            Id = 0;
            tbName.Text = tbNumber.Text = tbAddress.Text = tbTel1.Text = tbTel2.Text = tbTel3.Text = tbArea.Text = string.Empty;
            chIsInActive.Checked = false;
            dtpDate.Value = DateTime.Today;
            lblPosition.Text = string.Empty;
        }

        private void RefreshFields(int Index)
        {
            if (Index < 0 || Index >= storeController.StoreList.Count)
                return;
            Store store = storeController.StoreList[Index];
            Id = store.Id;
            tbName.Text = store.Name;
            tbNumber.Text = store.Number;
            tbAddress.Text = store.Address;
            tbTel1.Text = store.Telephone1;
            tbTel2.Text = store.Telephone2;
            tbTel3.Text = store.Telephone3;
            chIsInActive.Checked = store.IsInActive;
            dtpDate.Value = store.DateStart;
            tbArea.Text = store.Area.ToString();
            Refresh_lblPosition();
        }

        private void Refresh_lblPosition()
        {
            lblPosition.Text = storeController.StoreList.Count == 0 ? "0 / 0" : (Position + 1) + " / " + storeController.StoreList.Count;
        }

        private void DataRefresh()
        {
            dgvStores.DataSource = storeController.StoreList.Where(x => x.Name.Contains(tbFilter.Text.Trim()))
                .Select(x => new { ID = x.Id, الاسم = x.Name, الرقم = x.Number }).ToList();
            dgvStores.Columns["ID"].Visible = false;
        }
    }
}
