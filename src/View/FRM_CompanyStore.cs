/*
 * Edits store records on RecordForm through CLS_Store. The overrides read StoreList by index, fill
 * or clear the fields, and write a new or changed store. Area is optional: an empty box saves 0,
 * while non-numeric text blocks the save. Both add and Update return an int that is checked, and 0
 * is treated as a failed save. The grid lists stores whose name contains the filter text.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Advanced_JALDELIX.Controller;
using Advanced_JALDELIX.Core.Base;
using Z.Data.Model;

namespace Advanced_JALDELIX.View
{
    public partial class FRM_CompanyStore : RecordForm
    {
        private CLS_Store storeController = new CLS_Store();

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
            PositionLabel = lblPosition;
            FilterBox = tbFilter;
            if (frmCompanyStore == null || frmCompanyStore.IsDisposed)
                frmCompanyStore = this;
            FormClosed += frmCompanyStore_FormClosed;
            New_Fields();
        }

        private void FRM_CompanyStore_Load(object sender, EventArgs e)
        {
            DataRefresh();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            Delete("هل تريد حذف المخزن بالفعل ؟", () => Deleted(() => storeController.Delete(Id)));
        }

        private void dgvStores_DoubleClick(object sender, EventArgs e)
        {
            ShowRow(dgvStores);
        }

        protected override string Save()
        {
            // area stays 0 when the box is empty, because TryParse is skipped. For example, an
            // empty box saves 0, "12.5" saves 12.5, and "abc" stops the save.
            double area = 0;
            if (string.IsNullOrEmpty(tbName.Text.Trim()) || (tbArea.Text.Trim() != "" && !double.TryParse(tbArea.Text.Trim(), out area)))
            {
                MessageBox.Show("قم بإدخال اسم المخزن ومساحته أرقاما !", "تنبيه", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return "failed";
            }
            // Both calls return an int. A result of 0 is read as failure, and any other value
            // becomes the record's Id.
            int result = Id == 0
                ? storeController.add(tbName.Text.Trim(), tbNumber.Text, tbAddress.Text, tbTel1.Text, tbTel2.Text, tbTel3.Text, chIsInActive.Checked, dtpDate.Value.Date, area)
                : storeController.Update(Id, tbName.Text.Trim(), tbNumber.Text, tbAddress.Text, tbTel1.Text, tbTel2.Text, tbTel3.Text, chIsInActive.Checked, dtpDate.Value.Date, area);
            if (result == 0)
            {
                ErrorNotification("عفوا حدث خطأ أثناء الحفظ", "حفظ");
                return "failed";
            }
            // Storing the result makes later saves of the same record take the Update path.
            Id = result;
            return Saved();
        }

        protected override void New_Fields()
        {
            Id = 0;
            tbName.Text = tbNumber.Text = tbAddress.Text = tbTel1.Text = tbTel2.Text = tbTel3.Text = tbArea.Text = string.Empty;
            // The checkbox marks inactive stores, so a new store starts unchecked, that is,
            // active.
            chIsInActive.Checked = false;
            dtpDate.Value = DateTime.Today;
            lblPosition.Text = string.Empty;
        }

        protected override int RecordCount => storeController.StoreList.Count;

        protected override int IndexOf(int id) => storeController.getCompanyStoreIndex(id);

        protected override void ShowRecord(int Index)
        {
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
            // Area is turned back into text with ToString in the current culture, the same culture
            // double.TryParse uses in Save.
            tbArea.Text = store.Area.ToString();
        }

        protected override void DataRefresh()
        {
            dgvStores.DataSource = storeController.StoreList.Where(x => x.Name.Contains(tbFilter.Text.Trim()))
                .Select(x => new { ID = x.Id, الاسم = x.Name, الرقم = x.Number }).ToList();
            // The ID column stays in the data source but is hidden from view.
            dgvStores.Columns["ID"].Visible = false;
        }
    }
}
