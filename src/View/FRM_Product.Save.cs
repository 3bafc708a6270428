/*
 * Validates, builds, saves and deletes the product shown on the form. Save_Product first runs
 * Validate_Fields, which gathers every rule failure into one string. If that string is empty,
 * Prepare_ProductModel reads all controls into a ModelPrepareProduct, which goes to product.add
 * when the Id is 0 and to product.Update otherwise. Each path is gated by a user permission and a
 * duplicate check. New_Fields resets the controls from product.ProDefault, clears the shared
 * proSerials list and builds one opening-balance row per store. After a change, DataRefresh,
 * refreshFields and the Position-based label bring the display back in line with the product list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Advanced_JALDELIX.Controller;
using Advanced_JALDELIX.Core.Base;
using Advanced_JALDELIX.Model;
using Z.Data.Core;
using Z.Data.Model;
using Advanced_JALDELIX.Tables;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars;

namespace Advanced_JALDELIX.View
{
    public partial class FRM_Product : BaseForm
    {
        /// <summary>
        /// التحقق من صحة المدخلات .. عدم ترك حقول فارغة أو حقول إلزامية
        /// </summary>
        private string Validate_Fields(bool IsCopy = false)
        {
            // Returns an empty string when every rule passes. Each failing rule appends its own
            // line, so the caller can show all problems in one message instead of stopping at the
            // first.
            StringBuilder strErrors = new StringBuilder();

            if (string.IsNullOrEmpty(tbProductName.Text.Trim()))
                strErrors.AppendLine("اسم المنتج لا يجب أن يكون فارغا !");

            #region Compare with Product Code

            // When IsCopy is true, the code rules are skipped because Save_Product replaces the
            // code of a copy with a random number.
            if (!IsCopy && string.IsNullOrEmpty(tbCode.Text.Trim()))
                strErrors.AppendLine("كود المنتج لا يجب أن يكون فارغا !");

            // An empty Id box gives 0, as for a product not yet saved. Text that is not an integer
            // makes int.Parse throw.
            int ProdId = (string.IsNullOrEmpty(tbProductId.Text.Trim())) ? 0 : int.Parse(tbProductId.Text.Trim());

            // Checks against the in-memory product.Products list and leaves out the product's own
            // Id. Example: while editing product 7 with code "A1", another product with code "A1"
            // and Id 9 adds the message, but product 7 itself does not.
            if (!IsCopy && product.Products.Any(x => x.Code == tbCode.Text.Trim() && x.Id != ProdId))
                strErrors.AppendLine("كود الصنف مستخدم سابقا .. يرجى استخدام كود أخر !");

            #endregion

            if (cbProductOption.SelectedIndex < 0)
                strErrors.AppendLine("يجب اختيار نوع المنتج !");

            if (cbSerialCount.SelectedIndex < 0)
                strErrors.AppendLine("يجب اختيار عدد السيريلات للمنتج !");

            if (cbCategory.SelectedIndex < 0)
                strErrors.AppendLine("يجب اختيار مجموعة للمنتج !");

            // When the box is empty, the || short-circuits and double.Parse is not reached.
            // Otherwise the untrimmed text is parsed and must be greater than zero, so "0" fails.
            if (string.IsNullOrEmpty(tbLevel1Value.Text.Trim()) || double.Parse(tbLevel1Value.Text) <= 0)
                strErrors.AppendLine("يجب تحديد سعر المستوى الأول");

            #region Product Measure Units

            // At least one unit row must have UnitType set to true. The same message covers an
            // empty grid and a grid with no master row.
            if (dgvProductUnits.Rows.Count == 0)
                strErrors.AppendLine("يجب اختيار الوحدة الصغرى للمنتج !");
            else
            {
                bool IsMaster = false;
                // The loop does not break early. Any single row flagged as master is enough, and
                // several flagged rows still pass this check.
                for (int i = 0; i < dgvProductUnits.Rows.Count; i++)
                    if (dgvProductUnits.Rows[i].Cells["UnitType"].Value.Equals(true))
                        IsMaster = true;

                if (!IsMaster)
                    strErrors.AppendLine("يجب اختيار الوحدة الصغرى للمنتج !");
            }

            #endregion

            #region JALDELIX Attributes validation

            // validateProductAttributes writes its messages into the same builder, so they appear
            // together with the messages above.
            validateProductAttributes(strErrors);

            #endregion

            #region Reorder Limit alarm validation

            // Each optional block below is checked only when its checkbox is on. This matches
            // Prepare_ProductModel, which stores zeros for a feature that is switched off whatever
            // its textboxes hold.
            if (chOrderLimit.Checked)
            {
                // An empty box becomes 0, which then fails the <= 0 test. Empty and zero therefore
                // produce the same message.
                int ReOrderLimit = (string.IsNullOrEmpty(tbProductReorderLimit.Text.Trim())) ? 0 : int.Parse(tbProductReorderLimit.Text.Trim());
                int ReOrderQuantity = (string.IsNullOrEmpty(tbProductReorderQuantity.Text.Trim())) ? 0 : int.Parse(tbProductReorderQuantity.Text.Trim());

                if (ReOrderLimit <= 0)
                    strErrors.AppendLine("حد الطلب للمنتج لا يجب أن يكون فارغ ، ويجب أن يكون أكبر من أو يساوى الواحد الصحيح !");

                if (ReOrderQuantity <= 0)
                    strErrors.AppendLine("كمية إعادة الطلب للمنتج لا يجب أن تكون فارغة ، ويجب أن تكون أكبر من أو يساوى الواحد الصحيح !");
            }

            #endregion

            #region Product for warrenty validation

            if (chExpirationAlert.Checked)
            {
                // Same pattern as the reorder block: an empty box or 0 fails, and any positive
                // whole number passes.
                int Warrenty = (string.IsNullOrEmpty(tbWarrentyPeriod.Text.Trim())) ? 0 : int.Parse(tbWarrentyPeriod.Text.Trim());
                int WarrentyExpiration = (string.IsNullOrEmpty(tbExpirationDaysAlert.Text.Trim())) ? 0 : int.Parse(tbExpirationDaysAlert.Text.Trim());

                if (Warrenty <= 0)
                    strErrors.AppendLine("مدة الضمان للمنتج لا يجب أن تكون فارغة ، ويجب أن تكون أكبر من أو يساوى الواحد الصحيح !");

                if (WarrentyExpiration <= 0)
                    strErrors.AppendLine("مدة التنبيه على انتهاء الضمان للمنتج لا يجب أن تكون فارغة ، ويجب أن تكون أكبر من أو يساوى الواحد الصحيح !");
            }

            #endregion

            #region Alarm on low sales alert

            if (chNoSalesAlert.Checked)
            {
                // Empty text maps to -1 rather than 0 because zero is an allowed value here. An
                // empty box fails, while "0" passes.
                int LowSalesAlrert = (string.IsNullOrEmpty(tbNoSalesAlert.Text.Trim())) ? -1 : int.Parse(tbNoSalesAlert.Text.Trim());

                if (LowSalesAlrert < 0)
                    strErrors.AppendLine("كمية التنبيه على انخفاض مستوى البيع للمنتج لا يجب أن تكون فارغة ، ويجب أن تكون أكبر من أو يساوى صفر !");
            }

            #endregion

            #region Product Sale Discount amount validation

            if (chIsDiscountable.Checked)
            {
                // Parsed as decimal for this check. Prepare_ProductModel later parses the same
                // text as double to store it.
                decimal ProdDiscount = (string.IsNullOrEmpty(tbDiscountAmount.Text.Trim())) ? 0 : decimal.Parse(tbDiscountAmount.Text.Trim());

                if (ProdDiscount <= 0)
                    strErrors.AppendLine("خصم المبيعات للمنتج لا يجب أن يكون فارغ ، ويجب أن يكون أكبر من الصفر !");
            }

            #endregion

            #region Product Sale Tax amount validation

            if (chIsTaxable.Checked)
            {
                decimal ProdTax = (string.IsNullOrEmpty(tbTaxAmount.Text.Trim())) ? 0 : decimal.Parse(tbTaxAmount.Text.Trim());

                if (ProdTax <= 0)
                    strErrors.AppendLine("ضريبة البيع للمنتج لا يجب أن تكون فارغة ، ويجب أن تكون أكبر من الصفر !");
            }

            #endregion

            #region Opening Serial validation

            // Serial counts are checked only when the selected product option value is 3 or 4.
            int productOption = Convert.ToInt32(cbProductOption.SelectedValue);
            if (productOption == 3 || productOption == 4)
            {
                foreach (DataGridViewRow row in dgvOpeningBalance.Rows)
                {
                    DataGridViewTextBoxCell OBStockId = (DataGridViewTextBoxCell)row.Cells["dgvObStockId"];
                    DataGridViewTextBoxCell OBStockName = (DataGridViewTextBoxCell)row.Cells["dgvOBStockName"];
                    DataGridViewTextBoxCell OBQuantity = (DataGridViewTextBoxCell)row.Cells["dgvOBQuantity"];

                    // Picks the entered serials whose StoreId matches this store row. The Where is
                    // lazy, so Count() below runs the filter.
                    IEnumerable<ModelProductSerial> prSerials = proSerials.Where(x => x.StoreId == int.Parse(OBStockId.Value.ToString()));

                    // Fails when fewer serials than the opening quantity are present. Example:
                    // quantity 5 in a store with 3 serials adds the message, while 5 or more
                    // serials pass.
                    if (prSerials.Count() < int.Parse(OBQuantity.Value.ToString()))
                        strErrors.AppendLine("عدد السيريالات المطلوب إدخالها للمخزن - " + OBStockName.Value + " - لابد وأن يتوافق مع الكمية الافتتاحية التى قمت بتحديدها لهذا الصنف فى مخزن - " + OBStockName.Value);
                }
            }

            #endregion

            return strErrors.ToString();
        }

        /// <summary>
        /// The key handlers only forward the event to HelperController: the integer variant passes
        /// the event args, and the decimal variant also passes the sender control.
        /// </summary>
        private void tbInt_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            HelperController.OnKeyPress_Validate_Int(e);
        }
        private void tbDecimal_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            HelperController.OnKeyPress_Validate_Decimal(sender, e);
        }

        private void btnNew_ItemClick(object sender, ItemClickEventArgs e)
        {
            New_Fields();
        }
        private void btnSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Shows the wait cursor for the duration of the save. The result string is not used
            // here.
            Cursor = Cursors.WaitCursor;
            Save_Product();
            Cursor = Cursors.Default;
        }
        private void btnSaveAndNew_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The form is cleared only on an exact "success" return. After a failure the entries
            // stay in place so the user can correct them.
            string Result = Save_Product();
            if (Result == "success")
            {
                New_Fields();
            }
        }

        /// <summary>
        /// حذف عنصر من قاعدة البيانات
        /// </summary>
        private void btnDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            // An empty Id box means the form shows an unsaved product, so there is nothing to
            // delete and no prompt appears.
            if (!string.IsNullOrEmpty(tbProductId.Text))
            {
                DialogResult Confirm = ConfirmNotification("هل تريد حذف المنتج بالفعل ؟", "تأكيد عمليه الحذف!");
                if (Confirm == DialogResult.Yes)
                {
                    Cursor = Cursors.WaitCursor;
                    // Delete returns a status string. "Success" and "Failed" have fixed messages,
                    // and any other text is shown as the error itself.
                    string Result = product.Delete(int.Parse(tbProductId.Text));
                    switch (Result)
                    {
                        case "Success":
                            SuccessNotification("تمت عملية الحذف بنجاح .", "رسالة");
                            // The data is reloaded first, then the form is cleared, and then the
                            // position label is recomputed from the reloaded list count.
                            DataRefresh();
                            New_Fields();
                            Refresh_lblPosition();
                            break;

                        case "Failed":
                            ErrorNotification("عفوا ... لم تكتمل عملية الحذف ، يرجى إعادة المحاولة مرة أخرى .", "خطأ");
                            break;

                        default:
                            ErrorNotification(Result, "خطأ");
                            break;
                    }
                    Cursor = Cursors.Default;
                }
            }
        }
        /// <summary>
        /// حفظ الصنف
        /// </summary>
        private string Save_Product(bool IsCopy = false, string attrName = "", string attrIds = "")
        {
            // Stays "failed" unless an insert or update completes. Callers compare the result with
            // the lowercase "success".
            string Result = "failed";

            // When validation fails, Validate_Fields runs a second time to produce the message
            // text, and nothing is saved.
            if (!string.IsNullOrEmpty(Validate_Fields(IsCopy)))
                ErrorNotification(Validate_Fields(IsCopy), "تنبيه");

            else // save
            {
                ModelPrepareProduct _ProductModel = Prepare_ProductModel();

                // For a copy, Id 0 sends the model into the insert branch. The attribute name and
                // ids passed in replace the ones that setProductAttributes placed on the model.
                if (IsCopy)
                {
                    _ProductModel.Product.Id = 0;
                    // The copy gets a non-negative random code below Int32.MaxValue in place of
                    // the form's code.
                    _ProductModel.Product.Code = new Random().Next(Int32.MaxValue).ToString();
                    _ProductModel.Product.AttributesName = attrName;
                    _ProductModel.Product.AttributesIds = attrIds;
                }

                // Id 0 means insert and any other Id means update. Each branch needs its own
                // permission, ProductNew or ProductEdit.
                if (_ProductModel.Product.Id == 0)
                {
                    if (WorkContext.CurrentUser.checkPermission(EnumUserRoles.ProductNew))
                    {
                        // Duplicates are judged by name together with attribute names. The message
                        // shows the name, followed by " - attributes" when the product has any.
                        if (product.IsProductPresent_For_New(_ProductModel.Product.Name, _ProductModel.Product.AttributesName))
                            ErrorNotification(_ProductModel.Product.Name + ((string.IsNullOrEmpty(_ProductModel.Product.AttributesName)) ? Environment.NewLine : " - " + _ProductModel.Product.AttributesName + Environment.NewLine) + "اسم المنتج موجود مسبقا بنفس الخصائص .. لا يمكن تكرار البيانات", "تنبيه");
                        else
                        {
                            // add returns the new Id, and 0 signals failure.
                            long Pid = product.add(_ProductModel);
                            if (Pid == 0) { ErrorNotification("حدث خطأ أثناء الحفظ", "خطأ"); }
                            else
                            {
                                // A copy skips the reload and repositioning, so the form keeps
                                // showing the product it was made from.
                                if (!IsCopy)
                                {
                                    DataRefresh();
                                    refreshFields(product.getProductIndex(Pid));
                                }

                                SuccessNotification("لقد تم الحفظ بنجاح", "حفظ");
                                Result = "success";
                            }
                        }
                    }
                    else ErrorNotification("لا تملك صلاحية لإضافة منتج جديد", "تنبيه");
                }
                else
                {
                    if (WorkContext.CurrentUser.checkPermission(EnumUserRoles.ProductEdit))
                    {
                        // The update duplicate check passes the product's own Id so that the
                        // record being edited is not counted against itself.
                        if (product.IsProductPresent_For_Update(_ProductModel.Product.Id, tbProductName.Text, _ProductModel.Product.AttributesName))
                            ErrorNotification("هذا المنتج موجود مسبقا .. لا يمكن تكرار البيانات", "تنبيه");
                        else
                        {
                            long Pid = product.Update(_ProductModel);
                            // Returns "failed" at once, without refreshing, when Update reports 0.
                            if (Pid == 0) { ErrorNotification("حدث خطأ أثناء الحفظ", "خطأ"); return Result; }
                            DataRefresh();
                            // getProductIndex turns the saved Id into its position in the reloaded
                            // list, and refreshFields then shows that product.
                            refreshFields(product.getProductIndex(Pid));

                            SuccessNotification("لقد تم التعديل بنجاح", "تعديل");
                            Result = "success";
                        }
                    }
                    else ErrorNotification("لا تملك صلاحية لتعديل منتج", "تنبيه");

                }
            }

            return Result;
        }

        private void btnRefresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Reloads the product at the current Position, which discards any unsaved edits on the
            // form.
            refreshFields(Position);
        }

        /// <summary>
        /// تصفير الحقول
        /// </summary>
        private void New_Fields()
        {
            #region Tabs

            // Makes every tab, plus the length and weight fields, visible again for a new entry.
            lblLength.Visible = lblWeight.Visible = tbLength.Visible = tbWeight.Visible =
            tabAccount.PageVisible = tabTax.PageVisible = tabDiscount.PageVisible = tabNotify.PageVisible = tabUnits.PageVisible = tabOppeningBalance.PageVisible
            = true;

            #endregion

            #region Serials List

            // All starting values below come from the ProductDefault held by the product
            // controller.
            ProductDefault _default = product.ProDefault;

            // A fresh list drops any serials entered for the previous product.
            // Prepare_ProductModel later hands this list to the model.
            proSerials = new List<ModelProductSerial>();
            Random rnd = new Random();

            #endregion

            #region Tab Add

            // A new product starts with a random code, which the user may overwrite.
            // Validate_Fields checks whichever code is left for uniqueness.
            tbCode.Text = rnd.Next(Int32.MaxValue).ToString();
            tbProductId.Text = tbProductName.Text = tbDetailPurchase.Text = tbNoSalesAlert.Text = tbWarrentyPeriod.Text = tbProductReorderQuantity.Text = tbProductReorderLimit.Text = tbExpirationDaysAlert.Text = tbDetailSale.Text = tbProductDescription.Text = string.Empty;

            cbProductOption.SelectedValue = _default.ProductOptionId;
            cbPricingMethod.SelectedValue = 1;
            cbCategory.SelectedIndex = -1;
            cbCategory.Text = "اختر المجموعة ...";
            cbSerialCount.SelectedValue = _default.SerialCount;

            chActive.Checked = _default.IsInActive;
            chOrderLimit.Checked = _default.ReOrderLimitAlarm;
            chExpirationAlert.Checked = _default.IsWarrenty;
            chNoSalesAlert.Checked = _default.NoSalesAlert;
            chIsDiscountable.Checked = _default.IsDiscountable;
            chIsTaxable.Checked = _default.IsTaxable;

            rbDiscountPercent.Checked = rbTaxPercent.Checked = false;
            tbDiscountAmount.Text = tbTaxAmount.Text = string.Empty;

            tbAdditionalCharges.Text = _default.ExtraMoney.ToString();
            tbWeight.Text = _default.Weight.ToString();
            tbLength.Text = _default.Length.ToString();

            #endregion

            #region Tab Info

            tbDateEnter.Text = tbDateModified.Text = tbLastInDate.Text = tbLastInQuantity.Text = tbLastInPrice.Text = tbLastOutDate.Text = tbLastOutQuantity.Text = tbLastOutPrice.Text = string.Empty;

            #endregion

            #region Tab Units

            // The units grid is reset to a single row holding the default main unit with value 1
            // and the master, buy and sale flags all true. That row alone satisfies the
            // master-unit rule in Validate_Fields.
            dgvProductUnits.Rows.Clear();
            dgvProductUnits.Rows.Add();

            // Row => Index[0]
            DataGridViewTextBoxCell tbCell_unId = (DataGridViewTextBoxCell)dgvProductUnits.Rows[0].Cells["UnitID"];
            tbCell_unId.Value = _default.MainUnitId;
            DataGridViewTextBoxCell tbCell_unName = (DataGridViewTextBoxCell)dgvProductUnits.Rows[0].Cells["UnitName"];
            tbCell_unName.Value = _default.MainUnitName;
            DataGridViewTextBoxCell tbCell_unValue = (DataGridViewTextBoxCell)dgvProductUnits.Rows[0].Cells["UnitValue"];
            tbCell_unValue.Value = 1;
            DataGridViewCheckBoxCell chCell_unMaster = (DataGridViewCheckBoxCell)dgvProductUnits.Rows[0].Cells["UnitType"];
            chCell_unMaster.Value = true;
            DataGridViewCheckBoxCell chCell_unMasterBuy = (DataGridViewCheckBoxCell)dgvProductUnits.Rows[0].Cells["IsMasterBuy"];
            chCell_unMasterBuy.Value = true;
            DataGridViewCheckBoxCell chCell_unMasterSale = (DataGridViewCheckBoxCell)dgvProductUnits.Rows[0].Cells["IsMasterSale"];
            chCell_unMasterSale.Value = true;

            #endregion

            #region Tab Prices

            // All five price levels start with type 1 and value "0". Level 1 then fails validation
            // until the user enters a positive price.
            cbLevel1Type.SelectedValue = 1;
            tbLevel1Value.Text = "0";

            cbLevel2Type.SelectedValue = 1;
            tbLevel2Value.Text = "0";

            cbLevel3Type.SelectedValue = 1;
            tbLevel3Value.Text = "0";

            cbLevel4Type.SelectedValue = 1;
            tbLevel4Value.Text = "0";

            cbLevel5Type.SelectedValue = 1;
            tbLevel5Value.Text = "0";

            #endregion

            #region Tab Stocks

            // Builds one row per store in companyStore.StoreList, in list order, so row i matches
            // store i. Each row uses the default main unit with unit value 1, and its quantity,
            // price and total start at 0.
            dgvOpeningBalance.Rows.Clear();
            for (int i = 0; i < companyStore.StoreList.Count; i++)
            {
                dgvOpeningBalance.Rows.Add();

                DataGridViewTextBoxCell dgvtCell_StockId = (DataGridViewTextBoxCell)dgvOpeningBalance.Rows[i].Cells["dgvObStockId"];
                dgvtCell_StockId.Value = companyStore.StoreList[i].Id;

                DataGridViewTextBoxCell dgvtCell_StockName = (DataGridViewTextBoxCell)dgvOpeningBalance.Rows[i].Cells["dgvOBStockName"];
                dgvtCell_StockName.Value = companyStore.StoreList[i].Name;

                DataGridViewTextBoxCell dgvtCell_UnitId = (DataGridViewTextBoxCell)dgvOpeningBalance.Rows[i].Cells["dgvOBUnitId"];
                dgvtCell_UnitId.Value = _default.MainUnitId;

                DataGridViewTextBoxCell dgvtCell_UnitName = (DataGridViewTextBoxCell)dgvOpeningBalance.Rows[i].Cells["dgvOBUnitName"];
                dgvtCell_UnitName.Value = _default.MainUnitName;

                DataGridViewTextBoxCell dgvtCell_Quantity = (DataGridViewTextBoxCell)dgvOpeningBalance.Rows[i].Cells["dgvOBQuantity"];
                dgvtCell_Quantity.Value = 0;

                DataGridViewTextBoxCell dgvtCell_UnitValue = (DataGridViewTextBoxCell)dgvOpeningBalance.Rows[i].Cells["dgvOBUnitValue"];
                dgvtCell_UnitValue.Value = 1;

                DataGridViewTextBoxCell dgvtCell_Price = (DataGridViewTextBoxCell)dgvOpeningBalance.Rows[i].Cells["dgvOBPrice"];
                dgvtCell_Price.Value = 0;

                DataGridViewTextBoxCell dgvtCell_Total = (DataGridViewTextBoxCell)dgvOpeningBalance.Rows[i].Cells["dgvOBTotal"];
                dgvtCell_Total.Value = 0;
            }

            #endregion
        }

        /// <summary>
        /// تحضير الفورم لإرساله إلى الكنترولر لحفظ المنتج MOdel
        /// </summary>
        private ModelPrepareProduct Prepare_ProductModel()
        {
            // Reads every control into a new model. Save_Product calls it only after validation
            // passes. The parses here throw on text they cannot read, and the category
            // SelectedValue must be set.
            ModelPrepareProduct model = new ModelPrepareProduct();

            model.Product = new Product();
            model.ProductStoreOpeningBalance = new List<ModelProductOpeningBalance>();
            model.Units = new List<ModelProductUnit>();
            model.ProductSerials = proSerials;

            model.Product.Id = (string.IsNullOrEmpty(tbProductId.Text.Trim())) ? 0 : int.Parse(tbProductId.Text.Trim());
            model.Product.Name = tbProductName.Text.Trim();
            model.Product.Code = tbCode.Text.Trim();
            model.Product.ProductOptionId = int.Parse(cbProductOption.SelectedValue.ToString());
            model.Product.PricingMethod = Convert.ToInt32(cbPricingMethod.SelectedValue);
            model.Product.ProductCategoryId = int.Parse(cbCategory.SelectedValue.ToString());
            model.Product.SerialCount = int.Parse(cbSerialCount.SelectedValue.ToString());
            // A new product is stamped with the current time. An existing product keeps the entry
            // date shown in tbDateEnter, parsed with the current culture.
            model.Product.EnterDate = (model.Product.Id == 0) ? DateTime.Now : DateTime.Parse(tbDateEnter.Text);
            model.Product.ModifiedDate = DateTime.Now;
            model.Product.Description = tbProductDescription.Text.Trim();
            model.Product.DetaiForPurchase = tbDetailPurchase.Text.Trim();
            model.Product.DetailForSale = tbDetailSale.Text.Trim();
            model.Product.IsActive = chActive.Checked;
            model.Product.ReOrderLimitAlarm = chOrderLimit.Checked;
            // When the alarm is off, both reorder values are stored as 0 whatever their boxes
            // contain.
            if (model.Product.ReOrderLimitAlarm)
            {
                model.Product.ReOrderLimit = (string.IsNullOrEmpty(tbProductReorderLimit.Text.Trim())) ? 0 : int.Parse(tbProductReorderLimit.Text.Trim());
                model.Product.ReOrderQuantity = (string.IsNullOrEmpty(tbProductReorderQuantity.Text.Trim())) ? 0 : int.Parse(tbProductReorderQuantity.Text.Trim());
            }
            else
            {
                model.Product.ReOrderLimit = 0;
                model.Product.ReOrderQuantity = 0;
            }

            #region JALDELIX Attributes

            // setProductAttributes fills the attribute fields of model.Product. In copy mode
            // Save_Product later overwrites AttributesName and AttributesIds.
            this.setProductAttributes(model);

            #endregion

            // The warranty, no-sales, discount and tax blocks follow the reorder pattern: their
            // values are read only when the checkbox is on and zeroed otherwise.
            model.Product.IsWarrenty = chExpirationAlert.Checked;
            if (model.Product.IsWarrenty)
            {
                model.Product.WarrentyperiodInDays = (string.IsNullOrEmpty(tbWarrentyPeriod.Text.Trim())) ? 0 : int.Parse(tbWarrentyPeriod.Text.Trim());
                model.Product.ExpirationDaysAlert = (string.IsNullOrEmpty(tbExpirationDaysAlert.Text.Trim())) ? 0 : int.Parse(tbExpirationDaysAlert.Text.Trim());
            }
            else
            {
                model.Product.WarrentyperiodInDays = 0;
                model.Product.ExpirationDaysAlert = 0;
            }
            model.Product.NoSalesAlert = chNoSalesAlert.Checked;
            if (model.Product.NoSalesAlert)
            {
                model.Product.NoSalesDaysAlert = (string.IsNullOrEmpty(tbNoSalesAlert.Text.Trim())) ? 0 : int.Parse(tbNoSalesAlert.Text.Trim());
            }
            else
            {
                model.Product.NoSalesDaysAlert = 0;
            }
            model.Product.IsDiscountable = chIsDiscountable.Checked;
            if (model.Product.IsDiscountable)
            {
                model.Product.IsDiscountPercent = rbDiscountPercent.Checked;
                model.Product.DiscountSale = (string.IsNullOrEmpty(tbDiscountAmount.Text.Trim())) ? 0 : double.Parse(tbDiscountAmount.Text.Trim());
            }
            else
            {
                model.Product.IsDiscountPercent = false;
                model.Product.DiscountSale = 0;
            }
            model.Product.IsTaxable = chIsTaxable.Checked;
            if (model.Product.IsTaxable)
            {
                model.Product.IsTaxPercent = rbTaxPercent.Checked;
                model.Product.TaxSale = (string.IsNullOrEmpty(tbTaxAmount.Text.Trim())) ? 0 : double.Parse(tbTaxAmount.Text);
            }
            else
            {
                model.Product.IsTaxPercent = false;
                model.Product.TaxSale = 0;
            }

            // The last purchase and last sale fields are read-only history. Empty boxes become
            // null and filled ones are parsed back unchanged.
            model.Product.LastInDate = (string.IsNullOrEmpty(tbLastInDate.Text.Trim())) ? null : (DateTime?)DateTime.Parse(tbLastInDate.Text);
            model.Product.LastInPrice = (string.IsNullOrEmpty(tbLastInPrice.Text.Trim())) ? (double?)null : double.Parse(tbLastInPrice.Text);
            model.Product.LastInQuantity = (string.IsNullOrEmpty(tbLastInQuantity.Text.Trim())) ? (double?)null : double.Parse(tbLastInQuantity.Text);

            model.Product.LastOutDate = (string.IsNullOrEmpty(tbLastOutDate.Text.Trim())) ? null : (DateTime?)DateTime.Parse(tbLastOutDate.Text);
            model.Product.LastOutPrice = (string.IsNullOrEmpty(tbLastOutPrice.Text.Trim())) ? (double?)null : double.Parse(tbLastOutPrice.Text);
            model.Product.LastOutQuantity = (string.IsNullOrEmpty(tbLastOutQuantity.Text.Trim())) ? (double?)null : double.Parse(tbLastOutQuantity.Text);

            // An empty additional-charge, weight or length box is stored as 0.
            model.Product.ExtraMoney = (string.IsNullOrEmpty(tbAdditionalCharges.Text)) ? 0 : double.Parse(tbAdditionalCharges.Text.Trim());
            model.Product.Weight = (string.IsNullOrEmpty(tbWeight.Text.Trim())) ? 0 : double.Parse(tbWeight.Text.Trim());
            model.Product.Length = (string.IsNullOrEmpty(tbLength.Text.Trim())) ? 0 : double.Parse(tbLength.Text.Trim());

            // save opening balance
            for (int j = 0; j < dgvOpeningBalance.Rows.Count; j++)
            {
                // Adds one balance entry per grid row, zero-quantity rows included. Unit value is
                // parsed as an int, and quantity and cost as doubles.
                model.ProductStoreOpeningBalance.Add(new ModelProductOpeningBalance()
                {
                    StoreId = int.Parse(dgvOpeningBalance.Rows[j].Cells["dgvObStockId"].Value.ToString()),
                    UnitId = int.Parse(dgvOpeningBalance.Rows[j].Cells["dgvOBUnitId"].Value.ToString()),
                    UnitValue = int.Parse(dgvOpeningBalance.Rows[j].Cells["dgvOBUnitValue"].Value.ToString()),
                    Quantity = double.Parse(dgvOpeningBalance.Rows[j].Cells["dgvOBQuantity"].Value.ToString()),
                    Cost = double.Parse(dgvOpeningBalance.Rows[j].Cells["dgvOBPrice"].Value.ToString())
                });
            }

            // Each level's calculation type comes from its combo's SelectedValue, and an empty
            // value box becomes 0.
            model.Product.Level1CalculationTypeId = int.Parse(cbLevel1Type.SelectedValue.ToString());
            model.Product.Level1Value = (string.IsNullOrEmpty(tbLevel1Value.Text.Trim())) ? 0 : double.Parse(tbLevel1Value.Text.Trim());
            model.Product.Level2CalculationTypeId = int.Parse(cbLevel2Type.SelectedValue.ToString());
            model.Product.Level2Value = (string.IsNullOrEmpty(tbLevel2Value.Text.Trim())) ? 0 : double.Parse(tbLevel2Value.Text.Trim());
            model.Product.Level3CalculationTypeId = int.Parse(cbLevel3Type.SelectedValue.ToString());
            model.Product.Level3Value = (string.IsNullOrEmpty(tbLevel3Value.Text.Trim())) ? 0 : double.Parse(tbLevel3Value.Text.Trim());
            model.Product.Level4CalculationTypeId = int.Parse(cbLevel4Type.SelectedValue.ToString());
            model.Product.Level4Value = (string.IsNullOrEmpty(tbLevel4Value.Text.Trim())) ? 0 : double.Parse(tbLevel4Value.Text.Trim());
            model.Product.Level5CalculationTypeId = int.Parse(cbLevel5Type.SelectedValue.ToString());
            model.Product.Level5Value = (string.IsNullOrEmpty(tbLevel5Value.Text.Trim())) ? 0 : double.Parse(tbLevel5Value.Text.Trim());


            // save Units
            for (int i = 0; i < dgvProductUnits.Rows.Count; i++)
            {
                // Each unit row becomes a ModelProductUnit. bool.Parse reads the checkbox cell
                // text, so every flag cell must hold a value.
                model.Units.Add(new ModelProductUnit()
                {
                    UnitId = int.Parse(dgvProductUnits.Rows[i].Cells["UnitID"].Value.ToString()),
                    Name = dgvProductUnits.Rows[i].Cells["UnitName"].Value.ToString(),
                    Value = float.Parse(dgvProductUnits.Rows[i].Cells["UnitValue"].Value.ToString()),
                    IsMaster = bool.Parse(dgvProductUnits.Rows[i].Cells["UnitType"].Value.ToString()),
                    IsMasterBuy = bool.Parse(dgvProductUnits.Rows[i].Cells["IsMasterBuy"].Value.ToString()),
                    IsMasterSale = bool.Parse(dgvProductUnits.Rows[i].Cells["IsMasterSale"].Value.ToString())
                });
            }

            return model;
        }

        /// <summary>
        /// تحديث حقل موضع العنصر من إجمالى العناصر
        /// </summary>
        public void Refresh_lblPosition()
        {
            // Shows "0 / 0" for an empty list. Otherwise it shows a one-based position: Position 0
            // of 12 products reads "1 / 12".
            lblPosition.Text = "0 / 0";
            if (product.Products.Count != 0)
            {
                lblPosition.Text = (Position + 1) + " / " + product.Products.Count;
            }
        }
    }
}
