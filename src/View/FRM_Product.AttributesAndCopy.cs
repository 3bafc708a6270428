/*
 * Handles the product form's attribute combo boxes and its copy commands. An attribute applies
 * when it is in _listAttributes, is active, and matches the selected product option and category;
 * applicable attributes are ordered by Order, and each one's combo box is found by the name
 * "cbAttr" plus the attribute name. Selections are joined into a display name and into
 * comma-separated "attributeId:valueId" pairs, and getAttributeValues parses those pairs back to
 * restore the boxes. The copy commands clear the id, assign a random code and may zero the
 * opening-balance grid; copies by attribute then build every combination of attribute values, show
 * them in a dialog and save one product per checked row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using System.Data.Entity;
using System.Data.Entity.Validation;
using Npgsql;

using DevExpress.Utils;

using Z.Data;
using Z.Data.Model;
using Advanced_JALDELIX.Model;

using Advanced_JALDELIX.Core.Base;

namespace Advanced_JALDELIX.View
{
    public partial class FRM_Product : BaseForm
    {
        /// <summary>
        /// Rebuilds the attribute name text from each applicable combo box, joined with spaces;
        /// picking "Red" and "XL" gives "Red XL".
        /// </summary>
        private void cbAttr_SelectionChangeCommitted(object sender, EventArgs e)
        {
            var listAttributes = getProductAttributes();
            var bindedStr = new List<string>();
            foreach (var attr in listAttributes)
            {
                // Find searches child controls recursively, and indexing [0] requires that a combo
                // box exists for this attribute.
                var comboBox = this.Controls.Find("cbAttr" + attr.Name, true)[0] as ComboBox;
                // A value of 0 or less counts as no choice, so that attribute adds nothing to the
                // name.
                if (comboBox.SelectedValue != null && int.Parse(comboBox.SelectedValue.ToString()) > 0)
                bindedStr.Add((comboBox.SelectedItem as Z.Core.Models.ComboBoxItem<int>).Display);
            }
            tbAttributesName.Text = string.Join(" ", bindedStr.ToArray());
        }

        /// <summary>
        /// Returns an empty list unless both the product option and the category parse to positive
        /// ids.
        /// </summary>
        private List<Z.Data.Model.Attribute> getProductAttributes()
        {
            int ProductOptionId = 0;
            int ProductCategoryId = 0;
            var list = new List<Z.Data.Model.Attribute>();
            if (cbProductOption.SelectedItem != null)
                int.TryParse(cbProductOption.SelectedValue.ToString(), out ProductOptionId);
            if (cbCategory.SelectedItem != null)
                int.TryParse(cbCategory.SelectedValue.ToString(), out ProductCategoryId);
            if (ProductOptionId > 0 && ProductCategoryId > 0)
            {
                foreach (var item in _listAttributes)
                {
                    // The attributes tab is shown whenever option and category are set and
                    // _listAttributes has any entry, even if no attribute passes the filter.
                    this.tabAttributes.PageVisible = true;
                    // Each of the two conditions passes either through the apply-to-all flag or
                    // through a link row whose id matches the selection.
                    if (item.IsActive
                        && (item.IsApplyToAllProductTypes || item.AttributeProductOptions.Any(c => c.ProductOptionId == ProductOptionId))
                        &&  ( item.IsApplyToAllProductCategories || item.AttributeProductCategories.Any(c => c.ProductCategoryId == ProductCategoryId)))
                    {
                        list.Add(item);
                    }
                }
            }
            // This order fixes the sequence of names, id pairs and combinations built from this
            // list.
            return list.OrderBy(c => c.Order).ToList();
        }

        /// <summary>
        /// A new category changes which attributes apply, so the attribute controls are redrawn.
        /// </summary>
        private void cbCategory_SelectionChangeCommitted(object sender, EventArgs e)
        {
            drawAttributeControls();
        }

        /// <summary>
        /// Appends one line naming each required attribute whose combo box has no positive value;
        /// the caller decides what a non-empty result means.
        /// </summary>
        private void validateProductAttributes(StringBuilder result)
        {
            var listAttributes = getProductAttributes();
            foreach (var attr in listAttributes)
            {
                var comboBox = this.Controls.Find("cbAttr" + attr.Name, true)[0] as ComboBox;
                if (attr.IsRequired)
                {
                    if (comboBox.SelectedValue == null 
                        || !(int.Parse(comboBox.SelectedValue.ToString()) > 0))
                    {
                        result.AppendLine("يجب إدخال خاصية " + attr.Name + " للمنتج !");
                    }
                }
            }
        }

        /// <summary>
        /// Writes the selections into the product model, leaving out unselected attributes;
        /// attribute 3 with value 12 and attribute 5 with value 40 give AttributesIds "3:12,5:40"
        /// and their two display texts joined by a space.
        /// </summary>
        private void setProductAttributes(ModelPrepareProduct ProductModel)
        {
            var listAttributes = getProductAttributes();
            var bindedIds = new List<string>();
            var bindedStr = new List<string>();
            foreach (var attr in listAttributes)
            {
                var comboBox = this.Controls.Find("cbAttr" + attr.Name, true)[0] as ComboBox;
                if (comboBox.SelectedValue != null && int.Parse(comboBox.SelectedValue.ToString()) > 0)
                {
                    bindedIds.Add(attr.Id + ":" + comboBox.SelectedValue.ToString());
                    bindedStr.Add(comboBox.Text);
                }
            }
            ProductModel.Product.AttributesIds = string.Join(",", bindedIds.ToArray());
            ProductModel.Product.AttributesName = string.Join(" ", bindedStr.ToArray());
        }

        /// <summary>
        /// Restores combo selections from the stored AttributesIds; applicable attributes with no
        /// stored pair keep their current selection, and stored pairs for attributes that no longer
        /// apply are ignored.
        /// </summary>
        private void refreshAttributes(Product p)
        {
            var listAttributes = getProductAttributes();

            var attrValues = getAttributeValues(p);

            foreach (var attr in listAttributes)
            {
                int valueId;
                if (attrValues.TryGetValue(attr.Id, out valueId))
                {
                    var comboBox = this.Controls.Find("cbAttr" + attr.Name, true)[0] as ComboBox;
                    comboBox.SelectedValue = valueId;
                }
            }
        }

        /// <summary>
        /// Parses "3:12,5:40" into {3→12, 5→40}; int.Parse throws on a malformed pair, and Add
        /// throws when an attribute id repeats.
        /// </summary>
        private Dictionary<int, int> getAttributeValues(Product p)
        {
            Dictionary<int, int> attrValues = new Dictionary<int, int>();
            if (!string.IsNullOrEmpty(p.AttributesIds))
            {
                var list = p.AttributesIds.Split(',');
                foreach (var item in list)
                {
                    // Skips empty entries, such as the one after a trailing comma.
                    if (string.IsNullOrEmpty(item)) { continue; }
                    var itemArr = item.Split(':');
                    attrValues.Add(int.Parse(itemArr[0]), int.Parse(itemArr[1]));
                }
            }
            return attrValues;
        }

        /// <summary>
        /// Turns the loaded product into a new one: id and name are cleared, a random code is set,
        /// and every opening-balance row gets zero quantity, price and total.
        /// </summary>
        private void btnCopyGeneralWithoutOpeningBalance_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // int.Parse throws when the id text is not numeric, so only a positive numeric id
            // passes.
            if (!string.IsNullOrEmpty(tbProductId.Text) && int.Parse(tbProductId.Text) > 0)
            {
                tbProductId.Text = tbProductName.Text = string.Empty;
                // Next(int.MaxValue) gives a value from 0 to int.MaxValue - 1.
                tbCode.Text = new Random().Next(int.MaxValue).ToString();
                for (int i = 0; i < dgvOpeningBalance.Rows.Count; i++)
                {
                    DataGridViewTextBoxCell txtQuantity = (DataGridViewTextBoxCell)dgvOpeningBalance.Rows[i].Cells["dgvOBQuantity"];
                    txtQuantity.Value = 0;

                    DataGridViewTextBoxCell txtPrice = (DataGridViewTextBoxCell)dgvOpeningBalance.Rows[i].Cells["dgvOBPrice"];
                    txtPrice.Value = 0;

                    DataGridViewTextBoxCell txtTotal = (DataGridViewTextBoxCell)dgvOpeningBalance.Rows[i].Cells["dgvOBTotal"];
                    txtTotal.Value = 0;
                }
            }
            else
                ErrorNotification("قم باختيار المنتج المراد نسخه أولا", "خطأ");
        }

        /// <summary>
        /// Same as the copy without opening balance, but the grid values are kept for the new
        /// product.
        /// </summary>
        private void btnCopyGeneralWithOpeningBalance_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!string.IsNullOrEmpty(tbProductId.Text) && int.Parse(tbProductId.Text) > 0)
            {
                tbProductId.Text = tbProductName.Text = string.Empty;
                tbCode.Text = new Random().Next(int.MaxValue).ToString();
            }
            else
                ErrorNotification("قم باختيار المنتج المراد نسخه أولا", "خطأ");
        }

        /// <summary>
        /// Keeps the product name, clears the id, zeroes the opening balance, then opens the
        /// combination dialog; if that dialog is cancelled the form keeps these cleared values.
        /// </summary>
        private void btnCopyByAttributeWithoutOpeningBalance_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!string.IsNullOrEmpty(tbProductId.Text) && int.Parse(tbProductId.Text) > 0)
            {
                tbProductId.Text = string.Empty;
                tbCode.Text = new Random().Next(int.MaxValue).ToString();
                for (int i = 0; i < dgvOpeningBalance.Rows.Count; i++)
                {
                    DataGridViewTextBoxCell txtQuantity = (DataGridViewTextBoxCell)dgvOpeningBalance.Rows[i].Cells["dgvOBQuantity"];
                    txtQuantity.Value = 0;

                    DataGridViewTextBoxCell txtPrice = (DataGridViewTextBoxCell)dgvOpeningBalance.Rows[i].Cells["dgvOBPrice"];
                    txtPrice.Value = 0;

                    DataGridViewTextBoxCell txtTotal = (DataGridViewTextBoxCell)dgvOpeningBalance.Rows[i].Cells["dgvOBTotal"];
                    txtTotal.Value = 0;
                }
                CopyProduct();
            }
            else
                ErrorNotification("قم باختيار المنتج المراد نسخه أولا", "خطأ");
        }

        /// <summary>
        /// Leaves the id, name and grid untouched and goes straight to the combination dialog.
        /// </summary>
        private void btnCopyByAttributeWithOpeningBalance_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!string.IsNullOrEmpty(tbProductId.Text) && int.Parse(tbProductId.Text) > 0)
                CopyProduct();
            else
                ErrorNotification("قم باختيار المنتج المراد نسخه أولا", "خطأ");
        }

        /// <summary>
        /// Fills the dialog with one row per combination, ids in colAttrIds and names in
        /// colAttrNames, with the selected counter at 0 and the total set to the combination count.
        /// </summary>
        private void CopyProduct()
        {
            var FRM_ProductCopyByAttribute = new FRM_ProductCopyByAttribute();
            var list = getMixedProductAttributes();
            foreach (var item in list)
            {
                var rowId = FRM_ProductCopyByAttribute.dgvAttributes.Rows.Add();
                DataGridViewTextBoxCell txtAttrIds = (DataGridViewTextBoxCell)FRM_ProductCopyByAttribute.dgvAttributes.Rows[rowId].Cells["colAttrIds"];
                txtAttrIds.Value = item.Key;
                DataGridViewTextBoxCell txtAttrNames = (DataGridViewTextBoxCell)FRM_ProductCopyByAttribute.dgvAttributes.Rows[rowId].Cells["colAttrNames"];
                txtAttrNames.Value = item.Value;
            }
            FRM_ProductCopyByAttribute.lblSelected.Text = "0";
            FRM_ProductCopyByAttribute.lblTotal.Text = list.Count.ToString();
            // On OK each checked row is saved through Save_Product with its names and ids, and the
            // data is refreshed once after all saves; the dialog is disposed whatever the result.
            if (FRM_ProductCopyByAttribute.ShowDialog() == DialogResult.OK)
            {
                foreach (DataGridViewRow row in FRM_ProductCopyByAttribute.dgvAttributes.Rows)
                {
                    // Convert.ToBoolean turns a null cell value into false, so rows never ticked
                    // are skipped.
                    if (Convert.ToBoolean(((DataGridViewCheckBoxCell)row.Cells["IsSelected"]).Value))
                    {
                        var AttributesName = ((DataGridViewTextBoxCell)row.Cells["colAttrNames"]).Value.ToString();
                        var AttributesIds = ((DataGridViewTextBoxCell)row.Cells["colAttrIds"]).Value.ToString();
                        Save_Product(true, AttributesName, AttributesIds);
                    }
                }
                DataRefresh();
            }
            FRM_ProductCopyByAttribute.Dispose();
        }

        /// <summary>
        /// With no applicable attribute the result is empty and the recursion is not entered, since
        /// it indexes the first attribute.
        /// </summary>
        private List<KeyValueSelect> getMixedProductAttributes()
        {
            var listResult = new List<KeyValueSelect>();
            var listAttributes = getProductAttributes();
            if (listAttributes.Count > 0)
                listResult = getlistOfSubNode(0, listAttributes, null);
            return listResult;
        }

        /// <summary>
        /// Builds the cartesian product of attribute values, one attribute per recursion level: the
        /// first level makes one entry per value, and each later level extends every entry with
        /// each value of the next attribute. Attribute 3 with values 12 and 13 and attribute 5 with
        /// value 40 give "3:12,5:40" and "3:13,5:40". The count is the product of the value counts,
        /// so an attribute with no values empties the result.
        /// </summary>
        private List<KeyValueSelect> getlistOfSubNode(int index, List<Z.Data.Model.Attribute> listAttributes, List<KeyValueSelect> parentList)
        {
            var item = listAttributes[index];
            var list = new List<KeyValueSelect>();
            if (parentList == null)
            {
                foreach (var child in item.AttributeValues)
                {
                    list.Add(new KeyValueSelect() { Key = item.Id + ":" + child.Id, Value = child.Value });
                }
            }
            else
            {
                foreach (var parent in parentList)
                {
                    foreach (var child in item.AttributeValues)
                    {
                        // Keys use the same format setProductAttributes writes, so
                        // getAttributeValues can parse saved copies.
                        list.Add(new KeyValueSelect() { Key = parent.Key + "," + item.Id + ":" + child.Id, Value = parent.Value + " " + child.Value });
                    }
                }
            }
            // Recursion depth equals the number of applicable attributes.
            if (index < (listAttributes.Count - 1))
                return getlistOfSubNode(++index, listAttributes, list);
            else
                return list;
        }

        /// <summary>
        /// Disposes the designer components container before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
