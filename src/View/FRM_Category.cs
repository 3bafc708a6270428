/*
 * Maintains product categories through CategoryController. A grid lists them, and navigation
 * buttons step through category.Categories by index. The edit fields show the category at
 * Position. Save adds or updates a category, refreshes the grid and moves to the saved record.
 * Delete clears the fields. The form is tracked as a single instance.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Advanced_JALDELIX.Controller;
using Advanced_JALDELIX.Core.Base;
using Z.Data.Model;

namespace Advanced_JALDELIX.View
{
    public partial class FRM_Category : BaseForm
    {
        #region Singleton Pattern
        private static FRM_Category frmCategory;

        public static FRM_Category getFRM_Category
        {
            get
            {
                if (frmCategory == null || frmCategory.IsDisposed)
                    frmCategory = new FRM_Category();
                return frmCategory;
            }
        }

        private static void frmCategory_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (sender == frmCategory)
                frmCategory = null;
        }
        #endregion

        /// <summary>
        /// Holds the category list that Position and the navigation buttons index into.
        /// </summary>
        CategoryController category = new CategoryController();
        /// <summary>
        /// Zero-based index of the category shown in the fields.
        /// </summary>
        int Position = 0;

        public FRM_Category()
        {
            InitializeComponent();
            if (frmCategory == null || frmCategory.IsDisposed)
                frmCategory = this;
            FormClosed += frmCategory_FormClosed;
            DataRefresh();
            // Starts on an empty record, with the position label showing "0 / N".
            New_Fields();
        }

        private void btnClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }

        private void btnNew_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            New_Fields();
        }

        private void btnSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Save();
        }

        private void btnSaveAndNew_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Save reports its outcome as the string "success" or "failed". The fields are cleared
            // only on "success".
            if (Save() == "success")
                New_Fields();
        }

        private void btnDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // An empty Id means no saved category is shown, so there is nothing to delete.
            if (string.IsNullOrEmpty(tbId.Text))
                return;
            if (ConfirmDelete("هل تريد حذف المجموعة بالفعل ؟", () => category.Delete(int.Parse(tbId.Text))))
            {
                DataRefresh();
                New_Fields();
            }
        }

        private void btnFirst_Click(object sender, EventArgs e)
        {
            Show_Position(0);
        }

        private void btnPrevious_Click(object sender, EventArgs e)
        {
            // Stops at the first record instead of going below zero.
            Show_Position(Position > 0 ? Position - 1 : 0);
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            // Stays on the last record instead of moving past the end.
            Show_Position(Position < category.Categories.Count - 1 ? Position + 1 : Position);
        }

        private void btnLast_Click(object sender, EventArgs e)
        {
            // With no categories this index is -1, which Show_Position ignores.
            Show_Position(category.Categories.Count - 1);
        }

        private void dgvCategories_DoubleClick(object sender, EventArgs e)
        {
            // Finds the list index of the grid row's hidden ID. Grid order and list order can
            // differ, for example after filtering.
            if (dgvCategories.CurrentRow != null)
                Show_Position(category.getCategoryIndex(Convert.ToInt32(dgvCategories.CurrentRow.Cells["ID"].Value)));
        }

        private void tbFilter_KeyUp(object sender, KeyEventArgs e)
        {
            // Filters on every key release with a case-sensitive Contains on the name, for example
            // "ab" does not match "Abc".
            dgvCategories.DataSource = category.getAllCategories_For_DataGridView().Where(x => x.Name.Contains(tbFilter.Text.Trim())).ToList();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            tbFilter.Text = "";
            DataRefresh();
        }

        private string Save()
        {
            if (string.IsNullOrEmpty(tbName.Text.Trim()))
            {
                ErrorNotification("اسم المجموعة لا يجب أن يكون فارغا !", "تنبيه");
                return "failed";
            }
            ProductCategory model = new ProductCategory
            {
                Id = string.IsNullOrEmpty(tbId.Text) ? 0 : int.Parse(tbId.Text),
                Name = tbName.Text.Trim(),
                IsActive = chIsActive.Checked
            };
            // A new category is checked against every name. An existing one is checked against the
            // other names, so keeping its own name is not a duplicate.
            if (model.Id == 0 ? category.IsCategoryPresent_For_New(model.Name) : category.IsCategoryPresent_For_Update(model.Id, model.Name))
            {
                ErrorNotification("اسم المجموعة موجود مسبقا .. لا يمكن تكرار البيانات", "تنبيه");
                return "failed";
            }
            // Both branches return the category's id, which is then used to find its new index in
            // the list.
            int id = model.Id == 0 ? category.add(model) : category.Update(model);
            DataRefresh();
            // Finds the index only after DataRefresh, so it matches the refreshed list.
            Show_Position(category.getCategoryIndex(id));
            SuccessNotification("لقد تم الحفظ بنجاح", "حفظ");
            return "success";
        }

        /// <summary>
        /// Blanks the fields for a new entry but leaves Position unchanged.
        /// </summary>
        private void New_Fields()
        {
            tbId.Text = tbName.Text = string.Empty;
            chIsActive.Checked = true;
            lblPosition.Text = "0 / " + category.Categories.Count;
        }

        private void Show_Position(int Index)
        {
            // An out-of-range index does nothing. This covers -1 and lookups of missing ids.
            if (Index < 0 || Index >= category.Categories.Count)
                return;
            Position = Index;
            ProductCategory c = category.Categories[Index];
            tbId.Text = c.Id.ToString();
            tbName.Text = c.Name;
            chIsActive.Checked = c.IsActive;
            // The label is one-based, for example index 0 of 3 categories shows "1 / 3".
            lblPosition.Text = (Position + 1) + " / " + category.Categories.Count;
        }

        private void DataRefresh()
        {
            dgvCategories.DataSource = category.getAllCategories_For_DataGridView();
            // Hides the key column once the new DataSource has created it.
            dgvCategories.Columns["ID"].Visible = false;
        }
    }
}
