/*
 * Edits one product attribute: its name, notes, display control type, status flags, an optional
 * list of allowed values, and the product categories and product types it applies to. The
 * constructor fills the category and product-type grids from the services. The combo box and check
 * box handlers show or hide the matching tab pages as the user edits. Save turns the controls into
 * an Attribute model once Validate_Fields returns no messages, and refreshFields does the reverse
 * for a stored record loaded by id. One shared instance is handed out through a static property,
 * which forgets the instance when that form closes.
 */
#region USING

using Advanced_JALDELIX.Controller;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Z.Data.Domains;
using System.Collections.Generic;
using Z.Data.Model;
using Advanced_JALDELIX.Core.Base;
using DevExpress.XtraTab;

#endregion USING

namespace Advanced_JALDELIX.View
{
    #region NAMESPACE

    public partial class FRM_ProductAttribute : BaseForm
    {
        #region Custom_Code

        private AccountChartService
            account = new AccountChartService();

        private CompanyBranchController
             branch = new CompanyBranchController();

        /// <summary>
        /// Service objects used by the constructor to fill the grids, and by Save, Delete and
        /// refreshFields to store and load the record.
        /// </summary>
        private CategoryController _categorySvc = new CategoryController();
        private ProductService _productSvc = new ProductService();
        private ProductAttributeService _attributeSvc = new ProductAttributeService();

        /// <summary>
        /// Clears the shared instance so the next call to getFRM_ProductAttribute builds a new form
        /// instead of returning a disposed one.
        /// </summary>
        private static void frmProductAttribute_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmProductAttribute = null;
        }

        /// <summary>
        /// Holds the single shared form instance; both the getter and the constructor set it.
        /// </summary>
        private static FRM_ProductAttribute frmProductAttribute;

        /// <summary>
        /// Creates the form lazily on first use. Only instances made through this getter get the
        /// FormClosed handler that resets the shared field.
        /// </summary>
        public static FRM_ProductAttribute getFRM_ProductAttribute
        {
            get
            {
                if (frmProductAttribute == null)
                {
                    frmProductAttribute = new FRM_ProductAttribute();
                    frmProductAttribute.FormClosed += new FormClosedEventHandler(frmProductAttribute_FormClosed);
                }
                return frmProductAttribute;
            }
        }
        #endregion

        #region Code

        /// <summary>
        /// Builds the controls, then binds the two selection grids. The values tab starts hidden
        /// because no control type is chosen yet.
        /// </summary>
        public FRM_ProductAttribute()
        {
            InitializeComponent();

            //Singleton Form
            if (frmProductAttribute == null)
                frmProductAttribute = this;

            // Fills the control type list and puts the placeholder entry first, so SelectedValue
            // must be checked against 1 before it counts as a real choice.
            this.LoadComboBox(cbControlType, Lists.getControlTypesList(), "اختر ...", true);
            // The DataPropertyName must be set before DataSource, so the designer columns bind to
            // the Name and ID members instead of the grid adding its own columns.
            this.gvProductCategory.Columns["colPC_Name"].DataPropertyName = "Name";
            this.gvProductCategory.Columns["colPC_Id"].DataPropertyName = "ID";
            this.gvProductCategory.DataSource = _categorySvc.getAllCategories_For_DataGridView();
            this.gvProductCategory.Columns["colPC_Id"].Visible = false;

            // Product types come as display/value pairs, so the name column binds to Display and
            // the hidden id column binds to Value.
            this.gvProductOption.Columns["colPO_Name"].DataPropertyName = "Display";
            this.gvProductOption.Columns["colPO_Id"].DataPropertyName = "Value";
            this.gvProductOption.DataSource = _productSvc.get_ComboBox_ProductOption();
            this.gvProductOption.Columns["colPO_Id"].Visible = false;
            this.gvProductOption.Columns["colPO_Choose"].ReadOnly = false;

            // The values tab is shown only when the ComboBox control type is selected, through
            // cbControlType_SelectedIndexChanged.
            this.tabValues.PageVisible = false;

        }

        #region Buttons

        private void btnClose_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Close();
        }

        private void btnNew_ItemClick(object sender, ItemClickEventArgs e)
        {
            New_Fields();
        }

        /// <summary>
        /// Shows the wait cursor only while Save runs, including while its validation message box
        /// is open.
        /// </summary>
        private void btnSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            Save();

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Clears the form only when Save returns the lowercase "success". A failed validation
        /// leaves the user's input in place.
        /// </summary>
        private void btnSaveAndNew_ItemClick(object sender, ItemClickEventArgs e)
        {
            string Result = Save();
            if (Result == "success")
            {
                New_Fields();
            }
        }

        /// <summary>
        /// Does nothing until a record is loaded or saved, because tbId is empty until then.
        /// </summary>
        private void btnDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!string.IsNullOrEmpty(tbId.Text))
            {
                DialogResult dr = MessageBox.Show("هل تريد حذف الحساب بالفعل ؟", "تأكيد عمليه الحذف!", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                if (dr == DialogResult.Yes)
                {
                    this.Cursor = Cursors.WaitCursor;

                    // The service reply is matched as text: "Success" and "Failed" get fixed
                    // messages, and any other string is shown as it is, as the error text.
                    string Result = _attributeSvc.Delete(int.Parse(tbId.Text));

                    switch (Result)
                    {
                        case "Success":
                            SuccessNotification("تمت عملية الحذف بنجاح .", "رسالة");
                            New_Fields();
                            break;
                        case "Failed":
                            ErrorNotification("عفوا ... لم تكتمل عملية الحذف ، يرجى إعادة المحاولة مرة أخرى .", "خطأ");
                            break;
                        default:
                            ErrorNotification(Result, "خطأ");
                            break;
                    }

                    this.Cursor = Cursors.Default;
                }
            }

        }

        #endregion

        /// <summary>
        /// Collects every problem as one newline-separated message instead of stopping at the
        /// first. An empty string means the input is valid. For example, a blank name plus no
        /// checked category gives two lines.
        /// </summary>
        private string Validate_Fields()
        {
            string Validate = string.Empty;
            if (string.IsNullOrEmpty(this.tbName.Text.Trim()))
                Validate += "اسم الخاصية لا يجب أن يكون فارغا !" + Environment.NewLine;

            // Rejects the placeholder entry, whose value is below 1, as well as the case where
            // nothing is selected.
            if (this.cbControlType.SelectedItem == null || int.Parse(this.cbControlType.SelectedValue.ToString()) < 1)
                Validate += "يجب اختيار طريقة العرض !" + Environment.NewLine;

            // A ComboBox attribute needs at least one value row, because those rows become its
            // options.
            if (this.cbControlType.SelectedItem != null && int.Parse(this.cbControlType.SelectedValue.ToString()) == (int)EnumControlType.ComboBox
                && this.gvValues.Rows.Count == 0)
                Validate += "يجب تحديد خيارات لهذه الخاصية فى جدول القيم!" + Environment.NewLine;

            // When the attribute is not applied to every product type, at least one row must be
            // ticked in the choose column.
            if (!this.chIsApplyToAllProductTypes.Checked)
            {
                Int32 count = 0;
                for (int i = 0; i < gvProductOption.Rows.Count; i++)
                {
                    if (Convert.ToBoolean(gvProductOption.Rows[i].Cells["colPO_Choose"].Value))
                        count++;
                }
                if (count == 0)
                    Validate += "يجب تحديد أنواع الأصناف التى ستطبق عليها هذه الخاصية!" + Environment.NewLine;
            }

            if (!this.chIsApplyToAllProductCategories.Checked)
            {
                Int32 count = 0;
                for (int i = 0; i < gvProductCategory.Rows.Count; i++)
                {
                    if (Convert.ToBoolean(gvProductCategory.Rows[i].Cells["colPC_Choose"].Value))
                        count++;
                }
                if (count == 0)
                    Validate += "يجب تحديد التصنيفات التى ستطبق عليها هذه الخاصية!" + Environment.NewLine;
            }
            return Validate;
        }

        /// <summary>
        /// Resets the form for a new record. It does not clear gvValues itself; value rows go only
        /// when the control type handler runs with a non-ComboBox selection.
        /// </summary>
        private void New_Fields()
        {
            this.tbId.Text = this.tbName.Text = this.tbNotes.Text = this.tbValue.Text = string.Empty;
            // Unchecking the two apply-to-all boxes fires their handlers, which show the category
            // and product type tabs again.
            this.chIsApplyToAllProductTypes.Checked = this.chIsApplyToAllProductCategories.Checked
                = this.chIsRequired.Checked = this.chIsActive.Checked = this.chIsUseInSearch.Checked = false;
            // Returns the combo to the placeholder so Validate_Fields rejects a save until a real
            // control type is chosen.
            this.cbControlType.SelectedValue = -1;
            this.cbControlType.SelectedText = "اختر ...";
            for (int i = 0; i < gvProductOption.Rows.Count; i++)
                gvProductOption.Rows[i].Cells["colPO_Choose"].Value = false;
            for (int i = 0; i < gvProductCategory.Rows.Count; i++)
                gvProductCategory.Rows[i].Cells["colPC_Choose"].Value = false;
        }

        /// <summary>
        /// Returns "success" after a save or update, and "failed" when validation stops it.
        /// </summary>
        private string Save()
        {
            string Result = "failed";

            // Validate_Fields runs a second time to build the text shown in the message box.
            if (!String.IsNullOrEmpty(Validate_Fields()))
            {
                MessageBox.Show(Validate_Fields(), "تنبيه", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                // A blank tbId gives Id 0, which marks the model as new; a loaded record keeps its
                // id.
                Z.Data.Model.Attribute model = new Z.Data.Model.Attribute
                {
                    Id = string.IsNullOrEmpty(tbId.Text.Trim()) ? 0 : int.Parse(tbId.Text.Trim()),
                    Name = tbName.Text.Trim(),
                    Note = tbNotes.Text.Trim(),
                    ControlType = (EnumControlType)cbControlType.SelectedValue,
                    IsActive = chIsActive.Checked,
                    IsApplyToAllProductCategories = chIsApplyToAllProductCategories.Checked,
                    IsApplyToAllProductTypes = chIsApplyToAllProductTypes.Checked,
                    IsRequired = chIsRequired.Checked,
                    IsUseInSearch = chIsUseInSearch.Checked
                };

                // ComboBox attributes store their choice as an integer; every other control type
                // stores a string.
                model.DataType = model.ControlType == EnumControlType.ComboBox ? EnumDataType.Integer : EnumDataType.String;

                if (model.ControlType == EnumControlType.ComboBox)
                {
                    // Copies every row of the value grid. For a new attribute, AttributeId here is
                    // 0.
                    for (int i = 0; i < gvValues.Rows.Count; i++)
                    {
                        model.AttributeValues.Add(new AttributeValue
                        {
                            AttributeId = model.Id,
                            Value = gvValues.Rows[i].Cells["colValues_Value"].Value.ToString()
                        });
                    }
                }

                // Links to categories or product types are built only for ticked rows, and only
                // when apply-to-all is off.
                if (!model.IsApplyToAllProductCategories)
                {
                    for (int i = 0; i < gvProductCategory.Rows.Count; i++)
                    {
                        if (Convert.ToBoolean(gvProductCategory.Rows[i].Cells["colPC_Choose"].Value))
                        {
                            model.AttributeProductCategories.Add(new AttributeProductCategory
                            {
                                AttributeId = model.Id,
                                ProductCategoryId = Convert.ToInt32(gvProductCategory.Rows[i].Cells["colPC_Id"].Value)
                            });
                        }
                    }
                }
                if (!model.IsApplyToAllProductTypes)
                {
                    for (int i = 0; i < gvProductOption.Rows.Count; i++)
                    {
                        if (Convert.ToBoolean(gvProductOption.Rows[i].Cells["colPO_Choose"].Value))
                        {
                            model.AttributeProductOptions.Add(new AttributeProductOption
                            {
                                AttributeId = model.Id,
                                ProductOptionId = Convert.ToInt32(gvProductOption.Rows[i].Cells["colPO_Id"].Value)
                            });
                        }
                    }
                }

                // For a new record the id returned by the service is written into tbId, so the
                // next save of the same form counts as an edit.
                if (model.Id == 0)
                {
                    tbId.Text = _attributeSvc.Save(model).ToString();
                    SuccessNotification("لقد تم الحفظ بنجاح", "حفظ");
                }
                else if (model.Id > 0)
                {
                    _attributeSvc.Save(model);
                    SuccessNotification("لقد تم التعديل بنجاح", "تعديل");
                }

                Result = "success";
            }
            return Result;
        }

        /// <summary>
        /// Loads a stored attribute into the form, starting from a cleared form. If the service
        /// returns null, the form stays empty.
        /// </summary>
        public void refreshFields(int Id)
        {
            this.New_Fields();

            Z.Data.Model.Attribute model = _attributeSvc.Get(Id);

            if (model != null)
            {
                this.tbId.Text = Id.ToString();
                this.tbName.Text = model.Name;
                this.tbNotes.Text = model.Note;
                // Setting the control type fires its handler, which shows the values tab for
                // ComboBox attributes.
                this.cbControlType.SelectedValue = (int)model.ControlType;
                this.chIsActive.Checked = model.IsActive;
                // These check boxes are set before the grids are marked. Their handlers clear the
                // choose cells when apply-to-all is on, and the stored selections are then applied
                // afterwards.
                this.chIsApplyToAllProductCategories.Checked = model.IsApplyToAllProductCategories;
                this.chIsApplyToAllProductTypes.Checked = model.IsApplyToAllProductTypes;
                this.chIsRequired.Checked = model.IsRequired;
                this.chIsUseInSearch.Checked = model.IsUseInSearch;

                // These are the stored category ids and product type ids, used to tick the
                // matching grid rows by their hidden id column.
                List<int> SelectedCats = model.AttributeProductCategories.Select(c => c.ProductCategoryId).ToList();
                List<int> SelectedOptions = model.AttributeProductOptions.Select(c => c.ProductOptionId).ToList();

                for (int i = 0; i < gvProductOption.Rows.Count; i++)
                {
                    // The option cell gets the text "true" rather than a bool; Convert.ToBoolean
                    // in Validate_Fields and Save still reads it as checked.
                    if (SelectedOptions.Contains(Convert.ToInt32(gvProductOption.Rows[i].Cells["colPO_Id"].Value)))
                        gvProductOption.Rows[i].Cells["colPO_Choose"].Value = "true";
                }
                for (int i = 0; i < gvProductCategory.Rows.Count; i++)
                {
                    if (SelectedCats.Contains(Convert.ToInt32(gvProductCategory.Rows[i].Cells["colPC_Id"].Value)))
                        gvProductCategory.Rows[i].Cells["colPC_Choose"].Value = true;
                }
                // Existing values are added with their stored ids, while values added through
                // btnAddValue get id 0.
                foreach (AttributeValue val in model.AttributeValues)
                {
                    int rowIndex = gvValues.Rows.Add();
                    DataGridViewRow row = this.gvValues.Rows[rowIndex];
                    (row.Cells["colValues_Value"] as DataGridViewTextBoxCell).Value = val.Value;
                    (row.Cells["colValues_Id"] as DataGridViewTextBoxCell).Value = val.Id;
                }
                gvProductOption.EndEdit();
            }
        }

        #endregion Code

        #region To_Be_Edited

        /// <summary>
        /// Switching away from ComboBox deletes every value row, so values typed in earlier are
        /// lost.
        /// </summary>
        private void cbControlType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbControlType.SelectedItem != null && int.Parse(cbControlType.SelectedValue.ToString()) == (int)EnumControlType.ComboBox)
                this.tabValues.PageVisible = true;
            else
            {
                this.gvValues.Rows.Clear();
                this.tabValues.PageVisible = false;
            }

        }

        /// <summary>
        /// Unticking apply-to-all shows the product type tab for picking. Ticking it hides the tab
        /// and unticks every row.
        /// </summary>
        private void chIsApplyToAllProductTypes_CheckedChanged(object sender, EventArgs e)
        {
            if (!chIsApplyToAllProductTypes.Checked)
                this.tabProductOption.PageVisible = true;
            else
            {
                this.tabProductOption.PageVisible = false;
                for (int i = 0; i < gvProductOption.Rows.Count; i++)
                    gvProductOption.Rows[i].Cells["colPO_Choose"].Value = false;
            }
        }

        /// <summary>
        /// This works the same way as the product type handler, but for the category tab and grid.
        /// </summary>
        private void chIsApplyToAllProductCategories_CheckedChanged(object sender, EventArgs e)
        {
            if (!chIsApplyToAllProductCategories.Checked)
                this.tabProductCategories.PageVisible = true;
            else
            {
                this.tabProductCategories.PageVisible = false;
                for (int i = 0; i < gvProductCategory.Rows.Count; i++)
                    gvProductCategory.Rows[i].Cells["colPC_Choose"].Value = false;
            }
        }

        /// <summary>
        /// Adds the trimmed text as a new value row. Empty or duplicate text raises an error
        /// notification.
        /// </summary>
        private void btnAddValue_Click(object sender, EventArgs e)
        {
            this.tbValue.Text = this.tbValue.Text.Trim();
            if (!String.IsNullOrEmpty(tbValue.Text))
            {
                for (int i = 0; i < this.gvValues.Rows.Count; i++)
                {
                    // The duplicate check is an exact, case-sensitive string match after trimming.
                    // With "Red" already in the grid, typing " Red " is rejected, but "red" is
                    // accepted.
                    if (gvValues.Rows[i].Cells["colValues_Value"].Value.ToString() == tbValue.Text)
                    {
                        ErrorNotification("لا يمكن تكرار القيم", "عفوا");
                        return;
                    }
                }

                // A new row gets id 0 to show it has no stored value yet.
                int rowIndex = gvValues.Rows.Add();
                DataGridViewRow row = this.gvValues.Rows[rowIndex];
                (row.Cells["colValues_Value"] as DataGridViewTextBoxCell).Value = tbValue.Text;
                (row.Cells["colValues_Id"] as DataGridViewTextBoxCell).Value = 0;

                tbValue.Text = string.Empty;
            }
            else
            {
                ErrorNotification("يجب كتابة القيمة المراد إضافتها", "خطأ");
            }
        }

        /// <summary>
        /// Opens the attribute list as a modal dialog, using that form's own shared instance.
        /// </summary>
        private void btnAttributesList_ItemClick(object sender, ItemClickEventArgs e)
        {
            FRM_ProductAttributeList.getFRM_ProductAttributeList.ShowDialog();
        }

        /// <summary>
        /// Commits a pending cell edit at once, so a ticked choose box is stored in the cell's
        /// Value before Save or Validate_Fields read it. All three grids are checked, whichever one
        /// raised the event.
        /// </summary>
        private void AllGridView_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (gvValues.IsCurrentCellDirty)
                gvValues.CommitEdit(DataGridViewDataErrorContexts.Commit);
            if (gvProductCategory.IsCurrentCellDirty)
                gvProductCategory.CommitEdit(DataGridViewDataErrorContexts.Commit);
            if (gvProductOption.IsCurrentCellDirty)
                gvProductOption.CommitEdit(DataGridViewDataErrorContexts.Commit);

        }

        #endregion To_Be_Edited
    }

    #endregion NAMESPACE
}
