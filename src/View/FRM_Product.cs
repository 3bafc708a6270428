/*
 * Windows Forms editor for products. The constructor binds the lookup combo boxes from the
 * product, category and chart services and fills the product grid. It also turns buttons and group
 * boxes on or off from user permissions and licence configuration codes. The Load handler then
 * calls New_Fields. The navigation buttons and a double-click on the grid move the shared Position
 * index into product.Products and hand it to refreshFields and Refresh_lblPosition. The filter box
 * rebinds the grid to a name-filtered list, and choosing a product option toggles which tabs show
 * before the attribute controls are redrawn.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.IO;
using DevExpress.XtraEditors;
using Advanced_JALDELIX.Model;
using Advanced_JALDELIX.Controller;
using Advanced_JALDELIX.Tables;
using Advanced_JALDELIX.Core;
using Advanced_JALDELIX.Core.Base;
using Z.Data.Core;
using Z.Data.Model;
using Attribute = Z.Data.Model.Attribute;

namespace Advanced_JALDELIX.View
{
    public partial class FRM_Product : BaseForm
    {
        private TextBox dgvTB;
        /// <summary>
        /// Single shared instance handed out by getFRM_Product; the constructor also stores itself
        /// here when the field is empty, and the FormClosed handler clears it.
        /// </summary>
        private static FRM_Product frmProduct;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarLargeButtonItem btnProductClose;
        private DevExpress.XtraBars.BarLargeButtonItem btnSave;
        private DevExpress.XtraBars.BarLargeButtonItem btnProductNew;
        private DevExpress.XtraBars.BarLargeButtonItem btnDelete;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarAndDockingController barAndDockingController1;
        private DevExpress.XtraEditors.SimpleButton btnPrevious;
        private DevExpress.XtraEditors.SimpleButton btnFirst;
        private Label label2;
        private Label label1;
        private TextBox tbProductId;
        private DevExpress.XtraEditors.CheckEdit chActive;
        private DevExpress.XtraBars.BarLargeButtonItem btnSaveAndNew;
        private GroupBox groupBox3;
        private DataGridView dgvProducts;
        private Label lblPosition;
        private DevExpress.XtraEditors.SimpleButton btnLast;
        private DevExpress.XtraEditors.SimpleButton btnNext;
        private DevExpress.XtraEditors.SimpleButton btnAddCategory;
        private Label label20;
        private Label label15;
        private Label label14;
        private Label label3;
        private TextBox tbProductDescription;
        private ComboBox cbCategory;
        private TextBox tbProductName;
        private DevExpress.XtraEditors.SimpleButton btnClear;
        private TextBox tbFilter;
        private DevExpress.XtraBars.BarLargeButtonItem btnRefresh;
        private DevExpress.XtraEditors.SimpleButton btnRefreshCategory;
        private Label label9;
        private TextBox tbCode;
        private Label label10;
        private ComboBox cbProductOption;
        private Label label11;
        private TextBox tbDetailSale;
        private Label label5;
        private TextBox tbDetailPurchase;
        private GroupBox groupBox5;
        private GroupBox gbItemWarrenty;
        private Label label16;
        private Label label12;
        private DevExpress.XtraEditors.CheckEdit chExpirationAlert;
        private Label label4;
        private Label label7;
        private GroupBox groupBox6;
        private GroupBox groupBox7;
        private GroupBox gbItemLazy;
        private TextBox tbNoSalesAlert;
        private Label label18;
        private Label label19;
        private TextBox tbExpirationDaysAlert;
        private TextBox tbWarrentyPeriod;
        private TextBox tbProductReorderQuantity;
        private TextBox tbProductReorderLimit;
        private GroupBox groupBox9;
        private Label label17;
        private Label label22;
        private ComboBox cbAccountIDSales;
        private ComboBox cbAccountIDSalesCost;
        private ComboBox cbAccountIDStock;
        private Label label21;
        private Label lblSerial;
        private ComboBox cbSerialCount;
        private DevExpress.XtraEditors.CheckEdit chOrderLimit;
        private DevExpress.XtraEditors.CheckEdit chNoSalesAlert;
        private GroupBox groupBox10;
        private Label label23;
        private TextBox tbLastOutDate;
        private TextBox tbLastOutQuantity;
        private Label label29;
        private TextBox tbLastOutPrice;
        private Label label28;
        private GroupBox groupBox11;
        private TextBox tbLastInQuantity;
        private Label label30;
        private TextBox tbLastInPrice;
        private Label label31;
        private TextBox tbLastInDate;
        private Label label32;
        private Label lblWeight;
        private TextBox tbWeight;
        private Label lblLength;
        private TextBox tbLength;
        private Label label27;
        private TextBox tbAdditionalCharges;
        private GroupBox groupBox12;
        private TextBox textBox3;
        private Label label24;
        private TextBox textBox4;
        private Label label25;
        private TextBox textBox5;
        private Label label26;
        private GroupBox groupBox14;
        private Label label37;
        private TextBox tbDateModified;
        private Label label8;
        private TextBox tbDateEnter;
        private GroupBox gbItemDiscount;
        private Label label39;
        private RadioButton rbDiscountAmount;
        private RadioButton rbDiscountPercent;
        private Label label40;
        private DevExpress.XtraEditors.CheckEdit chIsDiscountable;
        private Label label38;
        private TextBox tbDiscountAmount;
        private GroupBox gbTax;
        private Label label41;
        private RadioButton rbTaxAmount;
        private RadioButton rbTaxPercent;
        private Label label42;
        private DevExpress.XtraEditors.CheckEdit chIsTaxable;
        private Label label43;
        private TextBox tbTaxAmount;
        private Panel pnlDiscount;
        private Panel pnlTax;
        private GroupBox groupBox13;
        private GroupBox groupBox18;
        private GroupBox groupBox19;
        private GroupBox groupBox20;
        private DataGridView dgvOpeningBalance;
        private GroupBox groupBox21;
        private GroupBox groupBox22;
        private TextBox tbLevel2Value;
        private TextBox tbLevel3Value;
        private TextBox tbLevel4Value;
        private TextBox tbLevel5Value;
        private TextBox tbLevel1Value;
        private Label label48;
        private ComboBox cbLevel5Type;
        private ComboBox cbLevel4Type;
        private Label label49;
        private Label label45;
        private Label label46;
        private ComboBox cbLevel1Type;
        private ComboBox cbLevel3Type;
        private ComboBox cbLevel2Type;
        private Label label47;
        private Label label35;
        private Label label13;
        private GroupBox groupBox4;
        private GroupBox gbItemUnit;
        private TextBox tbUnitValue;
        private DevExpress.XtraEditors.SimpleButton btnProductUnitAdd;
        private DevExpress.XtraEditors.CheckEdit chIsSmallestUnit;
        private ComboBox cbUnit;
        private DevExpress.XtraEditors.SimpleButton btnAddUnit;
        private DevExpress.XtraEditors.SimpleButton btnRefreshUnit;
        private DataGridView dgvProductUnits;
        private DevExpress.XtraBars.BarLargeButtonItem btnSerial;
        private DevExpress.XtraEditors.SimpleButton btnDeleteUnit;
        private Label label6;
        private TextBox tbMainUnitCost;
        private DevExpress.XtraEditors.SimpleButton btnAdjustOBPrice;
        private DataGridViewTextBoxColumn dgvObStockId;
        private DataGridViewTextBoxColumn dgvOBStockName;
        private DataGridViewTextBoxColumn dgvOBUnitId;
        private DataGridViewTextBoxColumn dgvOBUnitName;
        private DataGridViewTextBoxColumn dgvOBUnitValue;
        private DataGridViewTextBoxColumn dgvOBQuantity;
        private DataGridViewTextBoxColumn dgvOBPrice;
        private DataGridViewTextBoxColumn dgvOBTotal;
        private DevExpress.XtraBars.BarLargeButtonItem BtnPrint;
        private Label label50;
        private Label label51;
        private Label label53;
        private Label label52;
        private Label label54;
        private Label lblUnitConvertion;
        private DataGridViewTextBoxColumn UnitID;
        private DataGridViewTextBoxColumn UnitName;
        private DataGridViewCheckBoxColumn UnitType;
        private DataGridViewTextBoxColumn UnitValue;
        private DataGridViewCheckBoxColumn IsMasterSale;
        private DataGridViewCheckBoxColumn IsMasterBuy;
        private Label label36;
        private ComboBox cbPricingMethod;
        private Panel panel1;
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel2;
        private TableLayoutPanel tableLayoutPanel3;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage tabGeneral;
        private DevExpress.XtraTab.XtraTabPage tabNotify;
        private DevExpress.XtraTab.XtraTabPage tabUnits;
        private DevExpress.XtraTab.XtraTabPage tabOppeningBalance;
        private DevExpress.XtraTab.XtraTabPage tabReport;
        private DevExpress.XtraTab.XtraTabPage tabAttributes;
        private DevExpress.XtraTab.XtraTabPage tabDiscount;
        private DevExpress.XtraTab.XtraTabPage tabTax;
        private GroupBox groupBox1;
        private FlowLayoutPanel flpAttributes;
        private DevExpress.XtraTab.XtraTabPage tabAccount;
        private DevExpress.XtraBars.BarLargeButtonItem btnCopyProduct;
        private TextBox tbAttributesName;
        private Label label33;
        private DevExpress.XtraBars.BarButtonItem BtnPrintBarcode;
        private DevExpress.XtraBars.PopupMenu popupMenuPrint;
        private DevExpress.XtraBars.PopupMenu popupMenuCopyProduct;
        private DevExpress.XtraBars.BarButtonItem btnCopyGeneralWithOpeningBalance;
        private DevExpress.XtraBars.BarButtonItem btnCopyGeneralWithoutOpeningBalance;
        private DevExpress.XtraBars.BarButtonItem btnCopyByAttributeWithOpeningBalance;
        private DevExpress.XtraBars.BarButtonItem btnCopyByAttributeWithoutOpeningBalance;
        /// <summary>
        /// Designer container for components; it stays null until InitializeComponent creates it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Lazily creates the shared form on first access and hooks FormClosed, so after that
        /// instance closes the next access builds a fresh form instead of returning a closed one.
        /// </summary>
        public static FRM_Product getFRM_Product
        {
            get
            {
                if (frmProduct == null)
                {
                    frmProduct = new FRM_Product();
                    // The handler is static because it only resets the static field, so it can be
                    // attached before the instance is in use.
                    frmProduct.FormClosed += new FormClosedEventHandler(frmProduct_FormClosed);
                }

                return frmProduct;
            }
        }

        private static void frmProduct_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Clearing the reference here is what lets getFRM_Product create a new instance later.
            frmProduct = null;
        }
        
        /// <summary>
        /// Service objects used across the handlers; product also holds the Products list that
        /// Position indexes and the ProDefault values used to preselect accounts.
        /// </summary>
        ProductService product = new ProductService();
        CategoryController category = new CategoryController();
        AccountChartService chart = new AccountChartService();
        CLS_Store companyStore = new CLS_Store();

        /// <summary>
        /// Serial entries collected for the product being edited; it starts empty for each new
        /// form.
        /// </summary>
        List<ModelProductSerial> proSerials = new List<ModelProductSerial>();


        /// <summary>
        /// Builds the form. It binds every lookup combo to its data source, fills the product grid
        /// and applies permission and configuration rules. Attribute definitions load on a worker
        /// thread so the rest of the setup does not wait for them.
        /// </summary>
        public FRM_Product()
        {
            InitializeComponent();

            // The form registers itself as the shared instance only when none exists, so a form
            // created through getFRM_Product stays the one that property returns.
            if (frmProduct == null)
                frmProduct = this;

            // _listAttributes keeps its initial empty list until this task finishes and replaces
            // it, so code that reads it early sees an empty list.
            Task.Run(() =>
            {
                _listAttributes = ProductAttributeService.GetAll();
            });

            // Each combo uses the "Value"/"Display" pair as its ValueMember and DisplayMember, so
            // SelectedValue gives the key and the text shows the label.
            cbCategory.DataSource = category.get_ComboBox_Categories();
            cbCategory.ValueMember = "Value";
            cbCategory.DisplayMember = "Display";
            // SuggestAppend with the ListItems source lets the user type part of a category name
            // and have it completed from the bound items.
            cbCategory.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cbCategory.AutoCompleteSource = AutoCompleteSource.ListItems;

            cbProductOption.DataSource = product.get_ComboBox_ProductOption();
            cbProductOption.ValueMember = "Value";
            cbProductOption.DisplayMember = "Display";

            cbPricingMethod.DataSource = product.get_ComboBox_PricingMethod();
            cbPricingMethod.ValueMember = "Value";
            cbPricingMethod.DisplayMember = "Display";

            cbSerialCount.DataSource = product.get_ComboBox_ProductSerial();
            cbSerialCount.ValueMember = "Value";
            cbSerialCount.DisplayMember = "Display";

            // Here ValueMember and DisplayMember are set before DataSource, the reverse of the
            // order used for the other combos.
            cbUnit.ValueMember = "Value";
            cbUnit.DisplayMember = "Display";
            cbUnit.DataSource = product.get_ComboBox_Units();

            // Each price-level combo gets its own get_ComboBox_ProductPriceLevels result rather
            // than one shared list. In WinForms, combos bound to the same list instance share a
            // currency position and change selection together.
            cbLevel1Type.DataSource = product.get_ComboBox_ProductPriceLevels();
            cbLevel1Type.ValueMember = "Value";
            cbLevel1Type.DisplayMember = "Display";

            cbLevel2Type.DataSource = product.get_ComboBox_ProductPriceLevels();
            cbLevel2Type.ValueMember = "Value";
            cbLevel2Type.DisplayMember = "Display";

            cbLevel3Type.DataSource = product.get_ComboBox_ProductPriceLevels();
            cbLevel3Type.ValueMember = "Value";
            cbLevel3Type.DisplayMember = "Display";

            cbLevel4Type.DataSource = product.get_ComboBox_ProductPriceLevels();
            cbLevel4Type.ValueMember = "Value";
            cbLevel4Type.DisplayMember = "Display";

            cbLevel5Type.DataSource = product.get_ComboBox_ProductPriceLevels();
            cbLevel5Type.ValueMember = "Value";
            cbLevel5Type.DisplayMember = "Display";

            // Only accounts that allow entry are offered, and the stock account is preselected
            // from the service's ProDefault settings.
            cbAccountIDStock.DataSource = chart.get_ComboBox_ChartAccounts_AllowEntry();
            cbAccountIDStock.ValueMember = "Value";
            cbAccountIDStock.DisplayMember = "Display";
            cbAccountIDStock.SelectedValue = product.ProDefault.AccountIDStock;
            // The grid's ID column is hidden but is still read by dgvProducts_DoubleClick to find
            // the chosen product.
            dgvProducts.DataSource = product.getAllProducts_For_DataGridView(true);
            dgvProducts.Columns["ID"].Visible = false;

            // Save and Save-and-New stay enabled if the user holds either the ProductNew or the
            // ProductEdit role; they are disabled only when both are missing.
            if (!WorkContext.CurrentUser.checkPermission(EnumUserRoles.ProductNew) && !WorkContext.CurrentUser.checkPermission(EnumUserRoles.ProductEdit))
                btnSave.Enabled = btnSaveAndNew.Enabled = false;

            btnDelete.Enabled = WorkContext.CurrentUser.checkPermission(EnumUserRoles.ProductDelete);
            prepareZConfiguration();
        }

        /// <summary>
        /// Applies licence configuration codes. Each group box or control set is enabled only when
        /// WorkContext's configuration list contains its code, and the product option defaults to
        /// value 1.
        /// </summary>
        void prepareZConfiguration()
        {
            gbItemDiscount.Enabled = WorkContext.LicenseAndConfigurations.Configurations.Contains("itd");
            // Setting SelectedValue in code does not raise SelectionChangeCommitted, which fires
            // only on user choices, so the tab visibility logic in
            // cbProductOption_SelectionChangeCommitted does not run for this default.
            cbProductOption.SelectedValue = 1;
            gbTax.Enabled = WorkContext.LicenseAndConfigurations.Configurations.Contains("itx");
            gbItemUnit.Enabled = btnDeleteUnit.Enabled = WorkContext.LicenseAndConfigurations.Configurations.Contains("itu");
            gbItemWarrenty.Enabled = WorkContext.LicenseAndConfigurations.Configurations.Contains("itw");
            gbItemLazy.Enabled = WorkContext.LicenseAndConfigurations.Configurations.Contains("itl");
            // Price levels 2 to 5, both their type combos and value boxes, are enabled together by
            // the single "cl" code; level 1 is not affected.
            cbLevel4Type.Enabled= cbLevel5Type.Enabled=  cbLevel3Type.Enabled = cbLevel2Type.Enabled =
                tbLevel5Value.Enabled = tbLevel4Value.Enabled = tbLevel3Value.Enabled = tbLevel2Value.Enabled
                 = WorkContext.LicenseAndConfigurations.Configurations.Contains("cl");

        }

        /// <summary>
        /// Runs after the constructor has bound all data, so New_Fields starts the form on an empty
        /// record.
        /// </summary>
        private void FRM_Product_Load(object sender, EventArgs e)
        {
            New_Fields();
        }

        private void btnClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }

        private void btnAddCategory_Click(object sender, EventArgs e)
        {
            // Opens the category editor modally. The category combo is not rebound afterwards;
            // btnRefreshCategory_Click reloads it.
            FRM_Category.getFRM_Category.ShowDialog();
        }

        private void btnRefreshCategory_Click(object sender, EventArgs e)
        {
            // Uses a new CategoryController to fetch the current category list and rebinds the
            // combo to it.
            cbCategory.DataSource = new CategoryController().get_ComboBox_Categories();
        }

        /// <summary>
        /// Reacts only to a user's product option choice. It makes the stock-related tabs and the
        /// weight/length fields visible, then hides them again for the Service option, and finally
        /// redraws the attribute controls.
        /// </summary>
        private void cbProductOption_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // productOption stays 0 when nothing is selected or the value fails to parse; then
            // visibility is left as it was, but attribute controls are still redrawn.
            int productOption = 0;

            if (cbProductOption.SelectedItem != null)
                int.TryParse(cbProductOption.SelectedValue.ToString(), out productOption);

            if (productOption > 0)
            {
                // Everything is first made visible, so switching from Service back to another
                // option restores the pages hidden earlier.
                tabOppeningBalance.PageVisible = tabUnits.PageVisible = tabNotify.PageVisible =
                    tabDiscount.PageVisible = tabTax.PageVisible = tabAccount.PageVisible = tbWeight.Visible =
                    lblWeight.Visible = tbLength.Visible = lblLength.Visible = true;

                switch (productOption)
                {
                    // Option 1 keeps every page and field visible.
                    case 1:
                        break;
                    case (int)ProductOptionEnum.Service:
                        tabOppeningBalance.PageVisible = tabUnits.PageVisible = tabNotify.PageVisible
                            = tabDiscount.PageVisible = tabTax.PageVisible = tabAccount.PageVisible = tbWeight.Visible
                                = lblWeight.Visible = tbLength.Visible = lblLength.Visible = false;
                        break;
                }
            }

            drawAttributeControls();
        }

        /// <summary>
        /// Previews a barcode report for the current product; nothing happens unless both the code
        /// and the name boxes have text.
        /// </summary>
        private void BtnPrintBarcode_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!string.IsNullOrEmpty(tbCode.Text) && !string.IsNullOrEmpty(tbProductName.Text))
            {
                global::Reports.Report.Barcode Barcode = new global::Reports.Report.Barcode();
                // A saved Barcode.repx layout in the configured report folder replaces the
                // report's built-in layout; if the file is absent the built-in one is used.
                string barcodelayoutpath = SettingController.Get_LayoutReportFolderPath() + "\\Barcode.repx";
                if (File.Exists(barcodelayoutpath))
                    Barcode.LoadLayout(barcodelayoutpath);

                // Parameter names must match those defined in the report exactly, including the
                // "ProductParcode" spelling.
                Barcode.Parameters["ProductName"].Value = tbProductName.Text;
                Barcode.Parameters["ProductParcode"].Value = tbCode.Text;

                FRM_Report frm = new FRM_Report();
                frm.dv.DocumentSource = Barcode;

                // Show rather than ShowDialog, so the preview window does not block this form.
                frm.Show();
            }
        }

        /// <summary>
        /// Each navigation button does nothing when product.Products is empty, so Position is only
        /// moved when at least one record exists.
        /// </summary>
        private void btnFirst_Click(object sender, EventArgs e)
        {
            if (product.Products.Count > 0)
            {
                Position = 0;
                refreshFields(Position);
                Refresh_lblPosition();
            }
        }

        private void btnPrevious_Click(object sender, EventArgs e)
        {
            if (product.Products.Count > 0)
            {
                // At the first record Position stays 0, but the fields and label are still
                // refreshed.
                if (Position != 0)
                {
                    Position--;
                }

                refreshFields(Position);
                Refresh_lblPosition();
            }
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            if (product.Products.Count > 0)
            {
                // Advances only while Position is below Count-1. With 5 products, Position 2
                // becomes 3, while Position 4 is already last and nothing is refreshed.
                if (Position < product.Products.Count && Position != product.Products.Count - 1)
                {
                    Position++;
                    refreshFields(Position);
                    Refresh_lblPosition();
                }
            }
        }

        private void btnLast_Click(object sender, EventArgs e)
        {
            if (product.Products.Count > 0)
            {
                // With 5 products the last index is 4.
                Position = product.Products.Count - 1;
                refreshFields(Position);
                Refresh_lblPosition();
            }
        }

        /// <summary>
        /// Opens the double-clicked grid row in the editor by translating its hidden ID into an
        /// index in product.Products through getProductIndex.
        /// </summary>
        private void dgvProducts_DoubleClick(object sender, EventArgs e)
        {
            // CurrentRow is null when the grid has no rows or no current cell, so the handler
            // returns early.
            if (dgvProducts.CurrentRow == null)
                return;
            Position = product.getProductIndex(int.Parse(dgvProducts.CurrentRow.Cells["ID"].Value.ToString()));
            refreshFields(Position);
            Refresh_lblPosition();
        }

        private void tbFilter_KeyUp(object sender, KeyEventArgs e)
        {
            // Rebinds the grid on every key release to a fresh product list. It keeps names
            // containing the trimmed filter text and sorts them by name; string.Contains is
            // ordinal and case-sensitive, so "ab" does not match "AB".
            dgvProducts.DataSource = product.getAllProducts_For_DataGridView(true).Where(x => x.Name.Contains(tbFilter.Text.Trim())).OrderBy(x => x.Name).ToList();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            tbFilter.Text = "";
            // Restores the unfiltered list in the service's own order, not the name order used
            // while filtering.
            dgvProducts.DataSource = product.getAllProducts_For_DataGridView(true);
        }

        /// <summary>
        /// Attribute definitions used when drawing attribute controls, replaced by the
        /// constructor's background load.
        /// </summary>
        List<Attribute> _listAttributes = new List<Attribute>();


        /// <summary>
        /// Index into product.Products of the record shown in the fields; the navigation handlers
        /// keep it between 0 and Count-1.
        /// </summary>
        int Position = 0;
    }
}
