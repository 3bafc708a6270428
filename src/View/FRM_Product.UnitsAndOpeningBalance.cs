/*
 * Fills the product form from the selected product and keeps the units grid, the opening-balance
 * grid, the in-memory serial list and the attribute tab consistent while the user edits them.
 * refreshFields copies one entry of product.Products into the controls, records its index in
 * Position and rebuilds both grids and proSerials from that product. Adding a unit appends one
 * units row plus one opening-balance row per store in companyStore.StoreList, and deleting a unit
 * removes every opening-balance row with the same unit id, so the two grids stay linked by UnitId.
 * The grid handlers commit edits at once so that totals, master flags and serial dialogs read
 * current cell values. The discount and tax checkbox handlers read product.Products[Position],
 * which depends on refreshFields having set Position before it sets those checkboxes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Advanced_JALDELIX.Core.Base;
using Advanced_JALDELIX.Controller;
using Advanced_JALDELIX.Model;
using Z.Core.Models;
using Z.Data.Model;
using Attribute = Z.Data.Model.Attribute;
using DevExpress.XtraBars;
namespace Advanced_JALDELIX.View
{
    public partial class FRM_Product : BaseForm
    {
        /// <summary>
        /// Index must be a valid position in product.Products; the same index is reused for the
        /// units and opening-balance loops below.
        /// </summary>
        public void refreshFields(int Index)
        {
            Product p = product.Products[Index];
            // Stored before any checkbox is set, because setting chIsDiscountable and chIsTaxable
            // further down raises their CheckedChanged handlers, and those read
            // product.Products[Position].
            Position = Index;

            tbProductId.Text = p.Id.ToString();
            tbProductName.Text = p.Name;
            tbAttributesName.Text = p.AttributesName;
            tbCode.Text = p.Code;
            cbProductOption.SelectedValue = p.ProductOptionId;
            cbPricingMethod.SelectedValue = p.PricingMethod;
            // If the option id is not found in the combo, SelectedIndex stays below zero and
            // btnSerial keeps whatever enabled state it already had.
            if (cbProductOption.SelectedIndex >= 0)
            {
                int option = 0;
               int.TryParse(cbProductOption.SelectedValue.ToString(), out option);
                // The serial button is enabled only for option ids 3 and 4, and it is disabled for
                // every other parsed value, including 0 when parsing fails.
                if (option == 3 || option == 4)
                {
                    btnSerial.Enabled = true;
                }
                else
                {
                    btnSerial.Enabled = false;
                }
            }
            cbCategory.SelectedValue = p.ProductCategoryId;
            // The attribute combos are rebuilt for the current product before refreshAttributes(p)
            // runs, so that call works on freshly created controls.
            drawAttributeControls();
            refreshAttributes(p);
            cbSerialCount.SelectedValue = p.SerialCount;
            tbProductDescription.Text = p.Description;
            tbDetailPurchase.Text = p.DetaiForPurchase;

            tbDetailSale.Text = p.DetailForSale;

            chActive.Checked = p.IsActive;
            chOrderLimit.Checked = p.ReOrderLimitAlarm;
            tbProductReorderLimit.Text = p.ReOrderLimit.ToString();
            tbProductReorderQuantity.Text = p.ReOrderQuantity.ToString();
            chExpirationAlert.Checked = p.IsWarrenty;
            tbWarrentyPeriod.Text = p.WarrentyperiodInDays.ToString();
            tbExpirationDaysAlert.Text = p.ExpirationDaysAlert.ToString();
            chNoSalesAlert.Checked = p.NoSalesAlert;
            tbNoSalesAlert.Text = p.NoSalesDaysAlert.ToString();
            chIsDiscountable.Checked = p.IsDiscountable;

            // Only the percent radio button is set here; the amount button is set by
            // chIsDiscountable_CheckedChanged when the checkbox turns on.
            rbDiscountPercent.Checked = p.IsDiscountPercent;
            tbDiscountAmount.Text = p.DiscountSale.ToString();

            chIsTaxable.Checked = p.IsTaxable;

            rbTaxPercent.Checked = p.IsTaxPercent;
            tbTaxAmount.Text = p.TaxSale.ToString();



            tbAdditionalCharges.Text = p.ExtraMoney.ToString();
            tbWeight.Text = p.Weight.ToString();
            tbLength.Text = p.Length.ToString();
            tbDateEnter.Text = p.EnterDate.ToString();
            tbDateModified.Text = p.ModifiedDate.ToString();
            tbLastInDate.Text = p.LastInDate.ToString();
            tbLastInQuantity.Text = p.LastInQuantity.ToString();
            tbLastInPrice.Text = p.LastInPrice.ToString();
            tbLastOutDate.Text = p.LastOutDate.ToString();
            tbLastOutQuantity.Text = p.LastOutQuantity.ToString();
            tbLastOutPrice.Text = p.LastOutPrice.ToString();

            cbLevel1Type.SelectedValue = p.Level1CalculationTypeId;
            tbLevel1Value.Text = p.Level1Value.ToString();

            cbLevel2Type.SelectedValue = p.Level2CalculationTypeId;
            tbLevel2Value.Text = p.Level2Value.ToString();


            cbLevel3Type.SelectedValue = p.Level3CalculationTypeId;
            tbLevel3Value.Text = p.Level3Value.ToString();

            cbLevel4Type.SelectedValue = p.Level4CalculationTypeId;
            tbLevel4Value.Text = p.Level4Value.ToString();

            cbLevel5Type.SelectedValue = p.Level5CalculationTypeId;
            tbLevel5Value.Text = p.Level5Value.ToString();

            // Rows are rebuilt from scratch, so rows left over from the previously shown product
            // are dropped.
            this.dgvProductUnits.Rows.Clear();
            foreach (var item in product.Products[Index].ProductUnits)
            {
                // Rows.Add returns the new row's index, and the cells of that row are filled by
                // column name.
                int r = dgvProductUnits.Rows.Add();
                DataGridViewTextBoxCell UnitId = (DataGridViewTextBoxCell)dgvProductUnits.Rows[r].Cells["UnitID"];
                UnitId.Value = item.UnitId;

                DataGridViewTextBoxCell UnitName = (DataGridViewTextBoxCell)dgvProductUnits.Rows[r].Cells["UnitName"];
                UnitName.Value = item.Unit.Name;

                DataGridViewTextBoxCell UnitValue = (DataGridViewTextBoxCell)dgvProductUnits.Rows[r].Cells["UnitValue"];
                UnitValue.Value = item.ValueOfSmallest;

                DataGridViewCheckBoxCell UnitType = (DataGridViewCheckBoxCell)dgvProductUnits.Rows[r].Cells["UnitType"];
                UnitType.Value = item.IsSmallest;

                DataGridViewCheckBoxCell isMasterBuy = (DataGridViewCheckBoxCell)dgvProductUnits.Rows[r].Cells["IsMasterBuy"];
                isMasterBuy.Value = item.IsMasterBuy;

                DataGridViewCheckBoxCell isMasterSale = (DataGridViewCheckBoxCell)dgvProductUnits.Rows[r].Cells["IsMasterSale"];
                isMasterSale.Value = item.IsMasterSale;

            }
            // proSerials is cleared together with the grid, so serials of the previous product
            // cannot be attached to this one.
            this.dgvOpeningBalance.Rows.Clear();
            this.proSerials.Clear();
            // A separate counter tracks the new row's index; it stays in step with the grid only
            // because the grid was just cleared.
            int row = 0;


            foreach (var OB in product.Products[Index].OpeningBalanceProducts)
            {
                this.dgvOpeningBalance.Rows.Add();

                DataGridViewTextBoxCell dgvObStockId = (DataGridViewTextBoxCell)this.dgvOpeningBalance.Rows[row].Cells["dgvObStockId"];
                dgvObStockId.Value = OB.StoreId;

                DataGridViewTextBoxCell dgvOBStockName = (DataGridViewTextBoxCell)this.dgvOpeningBalance.Rows[row].Cells["dgvOBStockName"];
                dgvOBStockName.Value = OB.Store.Name;

                DataGridViewTextBoxCell dgvOBUnitId = (DataGridViewTextBoxCell)this.dgvOpeningBalance.Rows[row].Cells["dgvOBUnitId"];
                dgvOBUnitId.Value = OB.UnitId;

                DataGridViewTextBoxCell dgvOBUnitValue = (DataGridViewTextBoxCell)this.dgvOpeningBalance.Rows[row].Cells["dgvOBUnitValue"];
                dgvOBUnitValue.Value = OB.UnitValue;

                DataGridViewTextBoxCell dgvOBUnitName = (DataGridViewTextBoxCell)this.dgvOpeningBalance.Rows[row].Cells["dgvOBUnitName"];
                dgvOBUnitName.Value = OB.Unit.Name;

                DataGridViewTextBoxCell dgvOBQuantity = (DataGridViewTextBoxCell)this.dgvOpeningBalance.Rows[row].Cells["dgvOBQuantity"];
                dgvOBQuantity.Value = OB.Quantity;

                DataGridViewTextBoxCell dgvOBPrice = (DataGridViewTextBoxCell)this.dgvOpeningBalance.Rows[row].Cells["dgvOBPrice"];
                dgvOBPrice.Value = OB.Price;

                DataGridViewTextBoxCell dgvOBTotal = (DataGridViewTextBoxCell)this.dgvOpeningBalance.Rows[row].Cells["dgvOBTotal"];
                // The total is derived, not stored: for example, quantity 4 at price 2.5 shows 10.
                dgvOBTotal.Value = OB.Quantity * OB.Price;

                row++;

                // OB.Serial holds several serials in one comma-separated string. Blank or
                // whitespace-only pieces are skipped, but a kept piece is stored untrimmed, so
                // "A1, B2" yields "A1" and " B2". Each serial is tagged with the row's store and
                // unit, which SerialFormOK later filters on.
                List<string> tempSerial = OB.Serial.Split(',').ToList();
                foreach (string SN in tempSerial)
                {
                    if (!string.IsNullOrEmpty(SN.Trim()))
                    {
                        this.proSerials.Add(new ModelProductSerial
                        {
                            StoreId = OB.StoreId,
                            UnitId = OB.UnitId,
                            Serial = SN
                        });

                    }
                }
            }

        }
        /// <summary>
        /// Rebinds the products list grid to a fresh result from the controller.
        /// </summary>
        private void DataRefresh()
        {
            dgvProducts.DataSource = product.getAllProducts_For_DataGridView(true);
        }
        /// <summary>
        /// The checks run in order and stop at the first failure: a unit is selected (id above
        /// zero), a value is typed, the unit is not already in the grid, there is at most one
        /// smallest unit, and the value is "1" exactly when the unit is the smallest.
        /// </summary>
        private void btnProductUnitAdd_Click(object sender, EventArgs e)
        {
            // The cast assumes SelectedValue is a boxed int once a list is bound.
            if (cbUnit.SelectedValue != null && (int)cbUnit.SelectedValue > 0)
            {
                int UnitId = int.Parse(cbUnit.SelectedValue.ToString());
                if (string.IsNullOrEmpty(tbUnitValue.Text.Trim()))
                {
                    WarningNotification("اكتب قيمة الوحدة بالنسبة للصغرى", "تنبيه");
                }
                else
                {

                    for (int i = 0; i < this.dgvProductUnits.Rows.Count; i++)
                    {
                        // Equals compares both the boxed type and the value, so a match needs the
                        // UnitID cell to hold an int equal to UnitId.
                        if (this.dgvProductUnits.Rows[i].Cells["UnitID"].Value.Equals(UnitId))
                        {
                            WarningNotification("لا يمكن تكرار الوحدات", "تنبيه");
                            return;
                        }
                    }
                    if (this.chIsSmallestUnit.Checked)
                    {
                        for (int i = 0; i < this.dgvProductUnits.Rows.Count; i++)
                        {
                            // Rejects a second smallest unit when any existing row already has
                            // UnitType set to true.
                            if (this.dgvProductUnits.Rows[i].Cells["UnitType"].Value.Equals(true))
                            {
                                WarningNotification("يسمح بوحدة صغرى واحدة فقط", "تنبيه");
                                return;
                            }
                        }
                    }
                    // The rule is checked on the trimmed text, not on a number, so "1.0" counts as
                    // different from "1".
                    if (!this.chIsSmallestUnit.Checked && tbUnitValue.Text.Trim() == "1")
                    {
                        WarningNotification("الوحدة الصغرى فقط قيمتها تساوى الواحد الصحيح", "تنبيه");
                    }
                    else if (this.chIsSmallestUnit.Checked && tbUnitValue.Text.Trim() != "1")
                    {
                        WarningNotification("الوحدة الصغرى قيمتها تساوى الواحد الصحيح", "تنبيه");
                    }
                    else
                    {
                        // A new smallest unit takes over both master flags: every existing row is
                        // cleared here, and the new row gets IsMasterBuy and IsMasterSale set from
                        // the same checkbox below. A non-smallest unit is added with both flags
                        // false.
                        if (this.chIsSmallestUnit.Checked)
                        {
                            for (int i = 0; i < this.dgvProductUnits.Rows.Count; i++)
                            {
                                DataGridViewCheckBoxCell isMasterBuy = (DataGridViewCheckBoxCell)this.dgvProductUnits.Rows[i].Cells["IsMasterBuy"];
                                isMasterBuy.Value = false;
                                DataGridViewCheckBoxCell isMasterSale = (DataGridViewCheckBoxCell)this.dgvProductUnits.Rows[i].Cells["IsMasterSale"];
                                isMasterSale.Value = false;
                            }
                        }
                        this.dgvProductUnits.Rows.Add();
                        int r = this.dgvProductUnits.Rows.Count - 1;

                        DataGridViewTextBoxCell dgvUnitId = (DataGridViewTextBoxCell)this.dgvProductUnits.Rows[r].Cells["UnitID"];
                        dgvUnitId.Value = UnitId;

                        DataGridViewTextBoxCell dgvUnitName = (DataGridViewTextBoxCell)this.dgvProductUnits.Rows[r].Cells["UnitName"];
                        dgvUnitName.Value = this.cbUnit.GetItemText(this.cbUnit.SelectedItem);

                        DataGridViewTextBoxCell dgvUnitValue = (DataGridViewTextBoxCell)this.dgvProductUnits.Rows[r].Cells["UnitValue"];
                        // The value is stored as the typed text, while rows loaded by
                        // refreshFields hold the model's value.
                        dgvUnitValue.Value = this.tbUnitValue.Text;

                        DataGridViewCheckBoxCell dgvIsSmallest = (DataGridViewCheckBoxCell)this.dgvProductUnits.Rows[r].Cells["UnitType"];
                        dgvIsSmallest.Value = this.chIsSmallestUnit.Checked;

                        DataGridViewCheckBoxCell dgvIsMasterBuy = (DataGridViewCheckBoxCell)this.dgvProductUnits.Rows[r].Cells["IsMasterBuy"];
                        dgvIsMasterBuy.Value = this.chIsSmallestUnit.Checked;

                        DataGridViewCheckBoxCell dgvIsMasterSale = (DataGridViewCheckBoxCell)this.dgvProductUnits.Rows[r].Cells["IsMasterSale"];
                        dgvIsMasterSale.Value = this.chIsSmallestUnit.Checked;

                        // Each new unit gets one opening-balance row per store. For example, with
                        // three stores, adding two units leaves six rows, each starting with
                        // quantity, price and total at 0.
                        foreach (var item in this.companyStore.StoreList)
                        {
                            this.dgvOpeningBalance.Rows.Add();
                            int OB = this.dgvOpeningBalance.Rows.Count - 1;

                            DataGridViewTextBoxCell dgvOBStockId = (DataGridViewTextBoxCell)this.dgvOpeningBalance.Rows[OB].Cells["dgvObStockId"];
                            dgvOBStockId.Value = item.Id;

                            DataGridViewTextBoxCell dgvOBStockName = (DataGridViewTextBoxCell)this.dgvOpeningBalance.Rows[OB].Cells["dgvOBStockName"];
                            dgvOBStockName.Value = item.Name;

                            DataGridViewTextBoxCell dgvOBUnitId = (DataGridViewTextBoxCell)this.dgvOpeningBalance.Rows[OB].Cells["dgvOBUnitId"];
                            dgvOBUnitId.Value = UnitId;

                            DataGridViewTextBoxCell dgvOBUnitValue = (DataGridViewTextBoxCell)this.dgvOpeningBalance.Rows[OB].Cells["dgvOBUnitValue"];
                            dgvOBUnitValue.Value = tbUnitValue.Text;

                            DataGridViewTextBoxCell dgvOBUnitName = (DataGridViewTextBoxCell)this.dgvOpeningBalance.Rows[OB].Cells["dgvOBUnitName"];
                            dgvOBUnitName.Value = this.cbUnit.GetItemText(this.cbUnit.SelectedItem);

                            DataGridViewTextBoxCell dgvOBQuantity = (DataGridViewTextBoxCell)this.dgvOpeningBalance.Rows[OB].Cells["dgvOBQuantity"];
                            dgvOBQuantity.Value = 0;
                            DataGridViewTextBoxCell dgvOBPrice = (DataGridViewTextBoxCell)this.dgvOpeningBalance.Rows[OB].Cells["dgvOBPrice"];
                            dgvOBPrice.Value = 0;
                            // Only rows of the smallest unit have their price cell made editable
                            // with a white background; other rows keep the column's default
                            // read-only state and style.
                            if (this.chIsSmallestUnit.Checked)
                            {
                                dgvOBPrice.ReadOnly = false;
                                dgvOBPrice.Style.BackColor = Color.White;
                            }
                            DataGridViewTextBoxCell dgvOBTotal = (DataGridViewTextBoxCell)this.dgvOpeningBalance.Rows[OB].Cells["dgvOBTotal"];
                            dgvOBTotal.Value = 0;



                        }
                    }
                }
            }
            else
            {
                ErrorNotification("اختر الوحدة المراد إضافتها", "تنبيه");
            }
        }
        /// <summary>
        /// Checking the smallest-unit box forces the value to "1" and locks it, which matches the
        /// "1 only for the smallest unit" rule in btnProductUnitAdd_Click. Unchecking it clears the
        /// value and unlocks the box.
        /// </summary>
        private void chIsUnitMaster_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chIsSmallestUnit.Checked)
            {
                this.tbUnitValue.Text = "1";
                this.tbUnitValue.ReadOnly = true;
            }
            else
            {
                this.tbUnitValue.Text = "";
                this.tbUnitValue.ReadOnly = false;
            }
        }

        /// <summary>
        /// Before the grid deletes a units row, the opening-balance rows of the same unit are
        /// removed, so no balance row is left for a unit that no longer exists.
        /// </summary>
        private void dgvProductUnits_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            DataGridViewTextBoxCell SelectedUnitId = (DataGridViewTextBoxCell)this.dgvProductUnits.Rows[e.Row.Index].Cells["UnitID"];
            int UnitId = int.Parse(SelectedUnitId.Value.ToString());
            // The loop walks from the last row to the first, so removing a row does not shift the
            // indexes of rows that are still to be checked.
            for (int i = this.dgvOpeningBalance.Rows.Count; i > 0; i--)
            {
                DataGridViewTextBoxCell dgvOBUnitId = (DataGridViewTextBoxCell)this.dgvOpeningBalance.Rows[i - 1].Cells["dgvOBUnitId"];
                int OBUnitId = int.Parse(dgvOBUnitId.Value.ToString());
                if (OBUnitId == UnitId)
                {
                    this.dgvOpeningBalance.Rows.Remove(dgvOpeningBalance.Rows[i - 1]);
                }
            }

        }

        /// <summary>
        /// Builds the conversion hint shown under the unit inputs. It runs only when a unit is
        /// selected and the grid already has at least one unit.
        /// </summary>
        private void cbUnit_SelectedIndexChanged__tbUnitValue_TextChanged(object sender, EventArgs e)
        {
            if (cbUnit.SelectedValue != null && (int)cbUnit.SelectedValue > 0 && this.dgvProductUnits.Rows.Count > 0)
            {
                // If no row is marked smallest, the hint falls back to the selected combo text for
                // the smallest-unit name.
                string SmallestUnit = cbUnit.Text;
                // An empty value is shown as a run of spaces, so the label keeps its layout while
                // the user has not typed a number yet.
                string val = string.IsNullOrEmpty(tbUnitValue.Text.Trim()) ? "        " : tbUnitValue.Text;
                for (int i = 0; i < this.dgvProductUnits.Rows.Count; i++)
                {
                    if (this.dgvProductUnits.Rows[i].Cells["UnitType"].Value.Equals(true))
                        SmallestUnit = this.dgvProductUnits.Rows[i].Cells["UnitName"].Value.ToString();
                }
                // For example, with smallest unit "piece", the selected unit "box" and value 12,
                // the label shows that 12 of "piece" equal 1 of "box".
                this.lblUnitConvertion.Text = "عدد  " + val + "  من الوحدة الصغرى (  " + SmallestUnit + "  )    =    عدد   1   من الوحدة (  " + this.cbUnit.Text + "  )";
            }
        }

        /// <summary>
        /// Checkbox clicks are committed immediately, so CellValueChanged fires on the click itself
        /// instead of when the cell loses focus.
        /// </summary>
        private void dgvProductUnits_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            this.dgvProductUnits.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        /// <summary>
        /// Makes IsMasterBuy and IsMasterSale behave like radio buttons: when one row's flag
        /// becomes true, the same flag is cleared on every other row. Unchecking a flag changes no
        /// other row.
        /// </summary>
        private void dgvProductUnits_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // The handler uses the current cell, not e, to decide which row and column changed.
            Point cellIndex = this.dgvProductUnits.CurrentCellAddress;
            int row = cellIndex.Y;



            if (cellIndex.X != -1 && cellIndex.X == this.dgvProductUnits.Columns["IsMasterBuy"].Index && this.dgvProductUnits.Rows[row].Cells["IsMasterBuy"].Value.Equals(true))
            {
                for (int i = 0; i < this.dgvProductUnits.Rows.Count; i++)
                {
                    if (i != row)
                    {
                        DataGridViewCheckBoxCell isMasterBuy = (DataGridViewCheckBoxCell)this.dgvProductUnits.Rows[i].Cells["IsMasterBuy"];
                        isMasterBuy.Value = false;
                    }

                }
            }
            if (cellIndex.X != -1 && cellIndex.X == this.dgvProductUnits.Columns["IsMasterSale"].Index && this.dgvProductUnits.Rows[row].Cells["IsMasterSale"].Value.Equals(true))
            {
                for (int i = 0; i < this.dgvProductUnits.Rows.Count; i++)
                {
                    if (i != row)
                    {
                        DataGridViewCheckBoxCell isMasterSale = (DataGridViewCheckBoxCell)this.dgvProductUnits.Rows[i].Cells["IsMasterSale"];
                        isMasterSale.Value = false;
                    }

                }
            }
        }

        /// <summary>
        /// Does the same unit and opening-balance removal as dgvProductUnits_UserDeletingRow, but
        /// for the current row when the delete button is pressed. The balance rows are scanned
        /// backwards for the same index reason.
        /// </summary>
        private void btnDeleteUnit_Click(object sender, EventArgs e)
        {
            if (this.dgvProductUnits.CurrentRow != null)
            {
                DataGridViewRow selectedrow = this.dgvProductUnits.CurrentRow;
                DataGridViewTextBoxCell SelectedUnitId = (DataGridViewTextBoxCell)selectedrow.Cells["UnitID"];
                int UnitId = int.Parse(SelectedUnitId.Value.ToString());
                for (int i = this.dgvOpeningBalance.Rows.Count; i > 0; i--)
                {
                    DataGridViewTextBoxCell dgvOBUnitId = (DataGridViewTextBoxCell)this.dgvOpeningBalance.Rows[i - 1].Cells["dgvOBUnitId"];
                    int OBUnitId = int.Parse(dgvOBUnitId.Value.ToString());
                    if (OBUnitId == UnitId)
                        this.dgvOpeningBalance.Rows.Remove(dgvOpeningBalance.Rows[i - 1]);
                }
                this.dgvProductUnits.Rows.Remove(selectedrow);
            }



        }

        /// <summary>
        /// Turning the checkbox on while a product is loaded (tbProductId not empty) restores that
        /// product's saved discount mode and amount from product.Products[Position]. For a new
        /// product, the panel is only enabled. Turning it off disables the panel and clears the
        /// amount.
        /// </summary>
        private void chIsDiscountable_CheckedChanged(object sender, EventArgs e)
        {
            if (chIsDiscountable.Checked)
            {
                pnlDiscount.Enabled = true;
                if (!string.IsNullOrEmpty(tbProductId.Text.Trim()))
                {
                    if (product.Products[Position].IsDiscountPercent)
                    {
                        rbDiscountPercent.Checked = true;
                        rbDiscountAmount.Checked = false;
                    }
                    else
                    {
                        rbDiscountPercent.Checked = false;
                        rbDiscountAmount.Checked = true;
                    }
                    tbDiscountAmount.Text = product.Products[Position].DiscountSale.ToString();
                }

            }
            else
            {
                pnlDiscount.Enabled = false;
                this.tbDiscountAmount.Text = "";
            }
        }

        /// <summary>
        /// Mirrors chIsDiscountable_CheckedChanged for the tax panel, restoring the saved tax mode
        /// and TaxSale of the product at Position.
        /// </summary>
        private void chIsTaxable_CheckedChanged(object sender, EventArgs e)
        {
            if (chIsTaxable.Checked)
            {
                pnlTax.Enabled = true;
                if (!string.IsNullOrEmpty(tbProductId.Text.Trim()))
                {
                    if (product.Products[Position].IsTaxPercent)
                    {
                        rbTaxPercent.Checked = true;
                        rbTaxAmount.Checked = false;
                    }
                    else
                    {
                        rbTaxPercent.Checked = false;
                        rbTaxAmount.Checked = true;
                    }
                    tbTaxAmount.Text = product.Products[Position].TaxSale.ToString();
                }

            }
            else
            {
                pnlTax.Enabled = false;
                this.tbTaxAmount.Text = "";
            }
        }




        /// <summary>
        /// The grid hands over its editing TextBox each time a cell enters edit mode, so key
        /// handlers are attached here for the cell being edited.
        /// </summary>
        private void dgvOpeningBalance_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (e.Control is TextBox)
            {
                dgvTB = e.Control as TextBox;
                dgvTB.KeyPress += ColumnTextBox_KeyPress;
                dgvTB.KeyUp += ColumnTextBox_KeyUp;
            }
        }

        /// <summary>
        /// Detaches the KeyPress handler attached in dgvOpeningBalance_EditingControlShowing, so it
        /// does not stack up across edits.
        /// </summary>
        private void dgvOpeningBalance_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvTB != null)
            {
                dgvTB.KeyPress -= ColumnTextBox_KeyPress;
            }
        }

        /// <summary>
        /// Commits every change as it is typed, so cell values already hold the new text when
        /// ColumnTextBox_KeyUp recalculates the total.
        /// </summary>
        private void dgvOpeningBalance_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (this.dgvOpeningBalance.IsCurrentCellDirty)
            {
                this.dgvOpeningBalance.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        /// <summary>
        /// Recalculates the row total after each key released in the quantity column; edits in
        /// other columns do not trigger it.
        /// </summary>
        private void ColumnTextBox_KeyUp(object sender, KeyEventArgs e)
        {
            Point cellIndex = this.dgvOpeningBalance.CurrentCellAddress;
            int row = cellIndex.Y;
            if (cellIndex.X == this.dgvOpeningBalance.Columns["dgvOBQuantity"].Index)
            {
                Calculate_OpeneingBalance(row);
            }
        }

        /// <summary>
        /// Sets every opening-balance row's price to the smallest-unit cost times the row's unit
        /// value, and its total to that price times the quantity. For example, cost 2.5, unit value
        /// 12 and quantity 4 give price 30 and total 120. Prices already typed in the grid are
        /// overwritten.
        /// </summary>
        private void btnAdjustOBPrice_Click(object sender, EventArgs e)
        {


            if (string.IsNullOrEmpty(tbMainUnitCost.Text))
            {
                ErrorNotification("أدخل سعر الوحدة الصغرى", "تنبيه");
                return;
            }
            double mainUnitCost = string.IsNullOrEmpty(tbMainUnitCost.Text) ? 0 : Convert.ToDouble(tbMainUnitCost.Text);
            foreach (DataGridViewRow r in this.dgvOpeningBalance.Rows)
            {
                // A null cell counts as 0, so a row without a unit value gets price 0.
                double UnitValue = this.dgvOpeningBalance.Rows[r.Index].Cells["dgvOBUnitValue"].Value == null ? 0 : double.Parse(this.dgvOpeningBalance.Rows[r.Index].Cells["dgvOBUnitValue"].Value.ToString());
                double quantity = this.dgvOpeningBalance.Rows[r.Index].Cells["dgvOBQuantity"].Value == null ? 0 : double.Parse(this.dgvOpeningBalance.Rows[r.Index].Cells["dgvOBQuantity"].Value.ToString());
                this.dgvOpeningBalance.Rows[r.Index].Cells["dgvOBPrice"].Value = mainUnitCost * UnitValue;
                this.dgvOpeningBalance.Rows[r.Index].Cells["dgvOBTotal"].Value = (mainUnitCost * UnitValue) * quantity;
            }
        }
        /// <summary>
        /// Total = price × quantity, with a null cell read as 0. For example, price 7.5 and
        /// quantity 3 give 22.5. Quantity is parsed as an int, in line with the integer-only key
        /// filter on that column.
        /// </summary>
        private void Calculate_OpeneingBalance(int RowIndex)
        {
            decimal price = this.dgvOpeningBalance.Rows[RowIndex].Cells["dgvOBPrice"].Value == null ? 0 : decimal.Parse(this.dgvOpeningBalance.Rows[RowIndex].Cells["dgvOBPrice"].Value.ToString());
            int quantity = this.dgvOpeningBalance.Rows[RowIndex].Cells["dgvOBQuantity"].Value == null ? 0 : int.Parse(this.dgvOpeningBalance.Rows[RowIndex].Cells["dgvOBQuantity"].Value.ToString());
            this.dgvOpeningBalance.Rows[RowIndex].Cells["dgvOBTotal"].Value = price * quantity;
        }

        /// <summary>
        /// Filters keystrokes by column: the price column goes through the decimal check and the
        /// quantity column through the integer check, both in HelperController. Other columns are
        /// not filtered.
        /// </summary>
        private void ColumnTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            Point cellIndex = this.dgvOpeningBalance.CurrentCellAddress;
            if (cellIndex.X == this.dgvOpeningBalance.Columns["dgvOBPrice"].Index)
            {
                HelperController.OnKeyPress_Validate_Decimal(sender, e);
            }
            if (cellIndex.X == this.dgvOpeningBalance.Columns["dgvOBQuantity"].Index)
            {
                HelperController.OnKeyPress_Validate_Int(e);
            }
        }

        /// <summary>
        /// With more than one opening-balance row, the user must have a row selected and the
        /// current row is used. With a single row, that row is used directly.
        /// </summary>
        private void btnSerial_ItemClick(object sender, ItemClickEventArgs e)
        {

            if (this.dgvOpeningBalance.Rows.Count > 1)
            {
                if (this.dgvOpeningBalance.SelectedRows.Count > 0)
                {

                    DataGridViewRow r = this.dgvOpeningBalance.CurrentRow;
                    SerialFormOK(r);

                }
                else
                {
                    ErrorNotification("اختر المخزن المراد تسجيل السيريلات لأصنافه من تبويب الأرصدة الإفتتاحية", "تنبيه");
                }
            }
            else
            {
                DataGridViewRow r = dgvOpeningBalance.Rows[0];
                SerialFormOK(r);
            }
        }
        /// <summary>
        /// Opens the serial dialog for one store and unit pair taken from the row, with store and
        /// unit locked and the row's quantity shown as the total. Serials already kept for that
        /// pair are preloaded as dialog rows.
        /// </summary>
        private void SerialFormOK(DataGridViewRow row)
        {
            FRM_Serial frmSerial = new FRM_Serial();
            DataGridViewTextBoxCell OBStockId = (DataGridViewTextBoxCell)row.Cells["dgvObStockId"];
            DataGridViewTextBoxCell OBQuantity = (DataGridViewTextBoxCell)row.Cells["dgvOBQuantity"];
            DataGridViewTextBoxCell OBStockName = (DataGridViewTextBoxCell)row.Cells["dgvOBStockName"];
            DataGridViewTextBoxCell OBUnitName = (DataGridViewTextBoxCell)row.Cells["dgvOBUnitName"];
            DataGridViewTextBoxCell OBUnitId = (DataGridViewTextBoxCell)row.Cells["dgvOBUnitId"];

            frmSerial.cbStore.SelectedValue = OBStockId.Value;
            frmSerial.cbUnit.SelectedValue = OBUnitId.Value;
            frmSerial.cbStore.Enabled = false;
            frmSerial.cbUnit.Enabled = false;
            frmSerial.lblTotal.Text = OBQuantity.Value.ToString();
            // The store and unit ids are parsed from the cell text for each list item the filter
            // checks.
            List<ModelProductSerial> tempOB = this.proSerials.Where(x => x.StoreId == int.Parse(OBStockId.Value.ToString())
                        && x.UnitId == int.Parse(OBUnitId.Value.ToString())).ToList();

            for (int i = 0; i < tempOB.Count(); i++)
            {
                frmSerial.dgvSerials.Rows.Add();
                DataGridViewTextBoxCell sn = (DataGridViewTextBoxCell)frmSerial.dgvSerials.Rows[i].Cells["sn"];
                sn.Value = tempOB[i].Serial;
                DataGridViewTextBoxCell store = (DataGridViewTextBoxCell)frmSerial.dgvSerials.Rows[i].Cells["store"];
                store.Value = OBStockName.Value;
                DataGridViewTextBoxCell storeid = (DataGridViewTextBoxCell)frmSerial.dgvSerials.Rows[i].Cells["storeid"];
                storeid.Value = tempOB[i].StoreId;
                DataGridViewTextBoxCell unit = (DataGridViewTextBoxCell)frmSerial.dgvSerials.Rows[i].Cells["unit"];
                unit.Value = OBUnitName.Value;
                DataGridViewTextBoxCell unitid = (DataGridViewTextBoxCell)frmSerial.dgvSerials.Rows[i].Cells["unitid"];
                unitid.Value = tempOB[i].UnitId;
            }

            // The dialog also receives the serials recorded for the same unit in the other stores.
            frmSerial.frm_Serial_Serials = this.proSerials.Where(x => x.StoreId != int.Parse(OBStockId.Value.ToString())
                      && x.UnitId == int.Parse(OBUnitId.Value.ToString())).ToList();




            // Only on OK are this pair's serials replaced by the dialog's rows; any other result
            // leaves proSerials unchanged.
            if (frmSerial.ShowDialog() == DialogResult.OK)
            {

                this.proSerials.RemoveAll(x => x.StoreId == int.Parse(OBStockId.Value.ToString())
                       && x.UnitId == int.Parse(OBUnitId.Value.ToString()));


                // Each dialog row must have sn, storeid and unitid values; the ids are parsed as
                // ints.
                foreach (DataGridViewRow serialRow in frmSerial.dgvSerials.Rows)
                {
                    this.proSerials.Add(new ModelProductSerial
                    {
                        Serial = serialRow.Cells["sn"].Value.ToString(),
                        StoreId = int.Parse(serialRow.Cells["storeid"].Value.ToString()),
                        UnitId = int.Parse(serialRow.Cells["unitid"].Value.ToString())
                    });
                }

            }
        }
        /// <summary>
        /// Rebuilds the attributes tab: the tab is hidden and the flow panel emptied, then one
        /// group box holding one combo is added per attribute from getProductAttributes(). The tab
        /// becomes visible again only if at least one attribute exists.
        /// </summary>
        private void drawAttributeControls()
        {


            tabAttributes.PageVisible = false;

            flpAttributes.Controls.Clear();
            List<Attribute> _Attributes = getProductAttributes();

            foreach (Attribute attr in _Attributes)
            {
                tabAttributes.PageVisible = true;
                System.Windows.Forms.GroupBox gbAttr = new System.Windows.Forms.GroupBox();
                System.Windows.Forms.ComboBox cbAttr = new System.Windows.Forms.ComboBox();
                // Layout of the group box is suspended while its child combo and properties are
                // set, and resumed without forcing an immediate layout pass.
                gbAttr.SuspendLayout();
                flpAttributes.Controls.Add(gbAttr);
                gbAttr.Controls.Add(cbAttr);
                // gbAttr
                gbAttr.Location = new System.Drawing.Point(415, 3);
                // Control names are built from the attribute name, so each attribute gets its own
                // gbAttr and cbAttr names.
                gbAttr.Name = "gbAttr" + attr.Name;
                gbAttr.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                gbAttr.Size = new System.Drawing.Size(183, 55);
                gbAttr.TabIndex = 148;
                gbAttr.TabStop = false;
                gbAttr.Text = attr.Name;
                // cbAttr
                cbAttr.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                cbAttr.FormattingEnabled = true;
                cbAttr.Location = new System.Drawing.Point(8, 19);
                cbAttr.Name = "cbAttr" + attr.Name;
                cbAttr.Size = new System.Drawing.Size(169, 24);
                cbAttr.TabIndex = 144;


                // Each combo lists the attribute's values, showing the value text and keeping the
                // value Id, with a prompt item first and no preselected value.
                LoadComboBox(cbAttr, attr.AttributeValues.Select(x => new ComboBoxItem<int>
                {
                    Display = x.Value,
                    Value = x.Id
                }).ToList(), "اختر ...", true, default(int?));
                // SelectionChangeCommitted fires only on a user choice, not when the combo's value
                // is set from code.
                cbAttr.SelectionChangeCommitted += cbAttr_SelectionChangeCommitted;
                gbAttr.ResumeLayout(false);

            }


        }
    }
}
