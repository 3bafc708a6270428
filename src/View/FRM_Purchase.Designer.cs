namespace Advanced_JALDELIX.View
{
    partial class FRM_Purchase
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblId = new System.Windows.Forms.Label();
            this.tbId = new System.Windows.Forms.TextBox();
            this.lblNumber = new System.Windows.Forms.Label();
            this.tbNumber = new System.Windows.Forms.TextBox();
            this.lblVendor = new System.Windows.Forms.Label();
            this.cbVendor = new System.Windows.Forms.ComboBox();
            this.lblDate = new System.Windows.Forms.Label();
            this.dtpDate = new System.Windows.Forms.DateTimePicker();
            this.lblNote = new System.Windows.Forms.Label();
            this.tbNote = new System.Windows.Forms.TextBox();
            this.lblProductCode = new System.Windows.Forms.Label();
            this.tbProductCode = new System.Windows.Forms.TextBox();
            this.lblProduct = new System.Windows.Forms.Label();
            this.cbProduct = new System.Windows.Forms.ComboBox();
            this.lblUnit = new System.Windows.Forms.Label();
            this.cbUnit = new System.Windows.Forms.ComboBox();
            this.lblStore = new System.Windows.Forms.Label();
            this.cbStore = new System.Windows.Forms.ComboBox();
            this.lblCount = new System.Windows.Forms.Label();
            this.tbCount = new System.Windows.Forms.TextBox();
            this.lblPrice = new System.Windows.Forms.Label();
            this.tbPrice = new System.Windows.Forms.TextBox();
            this.lblDiscount = new System.Windows.Forms.Label();
            this.tbDiscount = new System.Windows.Forms.TextBox();
            this.lblSerial = new System.Windows.Forms.Label();
            this.tbSerial = new System.Windows.Forms.TextBox();
            this.btnAddLine = new System.Windows.Forms.Button();
            this.dgvPurchase = new System.Windows.Forms.DataGridView();
            this.ProductId = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.StoreId = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.UnitId = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Count = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Discount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Serial = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblTotalBefore = new System.Windows.Forms.Label();
            this.tbTotalBefore = new System.Windows.Forms.TextBox();
            this.lblDiscountFixed = new System.Windows.Forms.Label();
            this.tbDiscountFixed = new System.Windows.Forms.TextBox();
            this.lblDiscountPercent = new System.Windows.Forms.Label();
            this.tbDiscountPercent = new System.Windows.Forms.TextBox();
            this.lblTotalDiscount = new System.Windows.Forms.Label();
            this.tbTotalDiscount = new System.Windows.Forms.TextBox();
            this.lblTotalAfter = new System.Windows.Forms.Label();
            this.tbTotalAfter = new System.Windows.Forms.TextBox();
            this.lblPaid = new System.Windows.Forms.Label();
            this.tbPaid = new System.Windows.Forms.TextBox();
            this.btnNew = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnPrevious = new System.Windows.Forms.Button();
            this.lblPosition = new System.Windows.Forms.Label();
            this.btnNext = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPurchase)).BeginInit();
            this.SuspendLayout();
            this.lblId.Location = new System.Drawing.Point(788, 12);
            this.lblId.Name = "lblId";
            this.lblId.Size = new System.Drawing.Size(100, 20);
            this.lblId.Text = "رقم السجل";
            this.tbId.Location = new System.Drawing.Point(578, 12);
            this.tbId.Name = "tbId";
            this.tbId.Size = new System.Drawing.Size(200, 20);
            this.tbId.ReadOnly = true;
            this.lblNumber.Location = new System.Drawing.Point(788, 40);
            this.lblNumber.Name = "lblNumber";
            this.lblNumber.Size = new System.Drawing.Size(100, 20);
            this.lblNumber.Text = "رقم الفاتورة";
            this.tbNumber.Location = new System.Drawing.Point(578, 40);
            this.tbNumber.Name = "tbNumber";
            this.tbNumber.Size = new System.Drawing.Size(200, 20);
            this.lblVendor.Location = new System.Drawing.Point(788, 68);
            this.lblVendor.Name = "lblVendor";
            this.lblVendor.Size = new System.Drawing.Size(100, 20);
            this.lblVendor.Text = "المورد";
            this.cbVendor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbVendor.Location = new System.Drawing.Point(578, 68);
            this.cbVendor.Name = "cbVendor";
            this.cbVendor.Size = new System.Drawing.Size(200, 20);
            this.lblDate.Location = new System.Drawing.Point(460, 12);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(100, 20);
            this.lblDate.Text = "التاريخ";
            this.dtpDate.Location = new System.Drawing.Point(250, 12);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(200, 20);
            this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.lblNote.Location = new System.Drawing.Point(460, 40);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(100, 20);
            this.lblNote.Text = "ملاحظات";
            this.tbNote.Location = new System.Drawing.Point(250, 40);
            this.tbNote.Name = "tbNote";
            this.tbNote.Size = new System.Drawing.Size(200, 20);
            this.lblProductCode.Location = new System.Drawing.Point(798, 100);
            this.lblProductCode.Name = "lblProductCode";
            this.lblProductCode.Size = new System.Drawing.Size(90, 20);
            this.lblProductCode.Text = "الكود";
            this.tbProductCode.Location = new System.Drawing.Point(798, 122);
            this.tbProductCode.Name = "tbProductCode";
            this.tbProductCode.Size = new System.Drawing.Size(90, 20);
            this.tbProductCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbProductCode_KeyDown);
            this.lblProduct.Location = new System.Drawing.Point(614, 100);
            this.lblProduct.Name = "lblProduct";
            this.lblProduct.Size = new System.Drawing.Size(180, 20);
            this.lblProduct.Text = "الصنف";
            this.cbProduct.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbProduct.Location = new System.Drawing.Point(614, 122);
            this.cbProduct.Name = "cbProduct";
            this.cbProduct.Size = new System.Drawing.Size(180, 20);
            this.cbProduct.SelectedIndexChanged += new System.EventHandler(this.cbProduct_SelectedIndexChanged);
            this.lblUnit.Location = new System.Drawing.Point(520, 100);
            this.lblUnit.Name = "lblUnit";
            this.lblUnit.Size = new System.Drawing.Size(90, 20);
            this.lblUnit.Text = "الوحدة";
            this.cbUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbUnit.Location = new System.Drawing.Point(520, 122);
            this.cbUnit.Name = "cbUnit";
            this.cbUnit.Size = new System.Drawing.Size(90, 20);
            this.cbUnit.SelectedIndexChanged += new System.EventHandler(this.cbUnit_SelectedIndexChanged);
            this.lblStore.Location = new System.Drawing.Point(406, 100);
            this.lblStore.Name = "lblStore";
            this.lblStore.Size = new System.Drawing.Size(110, 20);
            this.lblStore.Text = "المخزن";
            this.cbStore.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbStore.Location = new System.Drawing.Point(406, 122);
            this.cbStore.Name = "cbStore";
            this.cbStore.Size = new System.Drawing.Size(110, 20);
            this.lblCount.Location = new System.Drawing.Point(342, 100);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(60, 20);
            this.lblCount.Text = "الكمية";
            this.tbCount.Location = new System.Drawing.Point(342, 122);
            this.tbCount.Name = "tbCount";
            this.tbCount.Size = new System.Drawing.Size(60, 20);
            this.lblPrice.Location = new System.Drawing.Point(268, 100);
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.Size = new System.Drawing.Size(70, 20);
            this.lblPrice.Text = "السعر";
            this.tbPrice.Location = new System.Drawing.Point(268, 122);
            this.tbPrice.Name = "tbPrice";
            this.tbPrice.Size = new System.Drawing.Size(70, 20);
            this.lblDiscount.Location = new System.Drawing.Point(204, 100);
            this.lblDiscount.Name = "lblDiscount";
            this.lblDiscount.Size = new System.Drawing.Size(60, 20);
            this.lblDiscount.Text = "الخصم";
            this.tbDiscount.Location = new System.Drawing.Point(204, 122);
            this.tbDiscount.Name = "tbDiscount";
            this.tbDiscount.Size = new System.Drawing.Size(60, 20);
            this.lblSerial.Location = new System.Drawing.Point(80, 100);
            this.lblSerial.Name = "lblSerial";
            this.lblSerial.Size = new System.Drawing.Size(120, 20);
            this.lblSerial.Text = "السيريال (يفصل بينها ,)";
            this.tbSerial.Location = new System.Drawing.Point(80, 122);
            this.tbSerial.Name = "tbSerial";
            this.tbSerial.Size = new System.Drawing.Size(120, 20);
            this.btnAddLine.Location = new System.Drawing.Point(16, 121);
            this.btnAddLine.Name = "btnAddLine";
            this.btnAddLine.Size = new System.Drawing.Size(60, 23);
            this.btnAddLine.Text = "إضافة";
            this.btnAddLine.Click += new System.EventHandler(this.btnAddLine_Click);
            this.dgvPurchase.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvPurchase.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPurchase.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ProductId,
            this.StoreId,
            this.UnitId,
            this.Count,
            this.Price,
            this.Discount,
            this.Total,
            this.Serial});
            this.dgvPurchase.Location = new System.Drawing.Point(12, 152);
            this.dgvPurchase.Name = "dgvPurchase";
            this.dgvPurchase.Size = new System.Drawing.Size(876, 250);
            this.dgvPurchase.ReadOnly = true;
            this.dgvPurchase.AllowUserToAddRows = false;
            this.dgvPurchase.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(FRM_Purchase.dgvPurchase_CellFormatting);
            this.dgvPurchase.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.Totals_Changed);
            this.ProductId.HeaderText = "الصنف";
            this.ProductId.Name = "ProductId";
            this.ProductId.Width = 200;
            this.StoreId.HeaderText = "المخزن";
            this.StoreId.Name = "StoreId";
            this.UnitId.HeaderText = "الوحدة";
            this.UnitId.Name = "UnitId";
            this.Count.HeaderText = "الكمية";
            this.Count.Name = "Count";
            this.Price.HeaderText = "السعر";
            this.Price.Name = "Price";
            this.Discount.HeaderText = "الخصم";
            this.Discount.Name = "Discount";
            this.Total.HeaderText = "الإجمالى";
            this.Total.Name = "Total";
            this.Serial.HeaderText = "السيريال";
            this.Serial.Name = "Serial";
            this.lblTotalBefore.Location = new System.Drawing.Point(788, 410);
            this.lblTotalBefore.Name = "lblTotalBefore";
            this.lblTotalBefore.Size = new System.Drawing.Size(100, 20);
            this.lblTotalBefore.Text = "الإجمالى";
            this.tbTotalBefore.Location = new System.Drawing.Point(628, 410);
            this.tbTotalBefore.Name = "tbTotalBefore";
            this.tbTotalBefore.Size = new System.Drawing.Size(150, 20);
            this.tbTotalBefore.ReadOnly = true;
            this.lblDiscountFixed.Location = new System.Drawing.Point(500, 410);
            this.lblDiscountFixed.Name = "lblDiscountFixed";
            this.lblDiscountFixed.Size = new System.Drawing.Size(100, 20);
            this.lblDiscountFixed.Text = "خصم ثابت";
            this.tbDiscountFixed.Location = new System.Drawing.Point(340, 410);
            this.tbDiscountFixed.Name = "tbDiscountFixed";
            this.tbDiscountFixed.Size = new System.Drawing.Size(150, 20);
            this.tbDiscountFixed.TextChanged += new System.EventHandler(this.Totals_Changed);
            this.lblDiscountPercent.Location = new System.Drawing.Point(212, 410);
            this.lblDiscountPercent.Name = "lblDiscountPercent";
            this.lblDiscountPercent.Size = new System.Drawing.Size(100, 20);
            this.lblDiscountPercent.Text = "خصم نسبة %";
            this.tbDiscountPercent.Location = new System.Drawing.Point(52, 410);
            this.tbDiscountPercent.Name = "tbDiscountPercent";
            this.tbDiscountPercent.Size = new System.Drawing.Size(150, 20);
            this.tbDiscountPercent.TextChanged += new System.EventHandler(this.Totals_Changed);
            this.lblTotalDiscount.Location = new System.Drawing.Point(788, 438);
            this.lblTotalDiscount.Name = "lblTotalDiscount";
            this.lblTotalDiscount.Size = new System.Drawing.Size(100, 20);
            this.lblTotalDiscount.Text = "إجمالى الخصم";
            this.tbTotalDiscount.Location = new System.Drawing.Point(628, 438);
            this.tbTotalDiscount.Name = "tbTotalDiscount";
            this.tbTotalDiscount.Size = new System.Drawing.Size(150, 20);
            this.tbTotalDiscount.ReadOnly = true;
            this.lblTotalAfter.Location = new System.Drawing.Point(500, 438);
            this.lblTotalAfter.Name = "lblTotalAfter";
            this.lblTotalAfter.Size = new System.Drawing.Size(100, 20);
            this.lblTotalAfter.Text = "الصافى";
            this.tbTotalAfter.Location = new System.Drawing.Point(340, 438);
            this.tbTotalAfter.Name = "tbTotalAfter";
            this.tbTotalAfter.Size = new System.Drawing.Size(150, 20);
            this.tbTotalAfter.ReadOnly = true;
            this.lblPaid.Location = new System.Drawing.Point(212, 438);
            this.lblPaid.Name = "lblPaid";
            this.lblPaid.Size = new System.Drawing.Size(100, 20);
            this.lblPaid.Text = "المدفوع";
            this.tbPaid.Location = new System.Drawing.Point(52, 438);
            this.tbPaid.Name = "tbPaid";
            this.tbPaid.Size = new System.Drawing.Size(150, 20);
            this.btnNew.Location = new System.Drawing.Point(813, 480);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(75, 23);
            this.btnNew.Text = "جديد";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            this.btnSave.Location = new System.Drawing.Point(732, 480);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.Text = "حفظ";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnDelete.Location = new System.Drawing.Point(651, 480);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.Text = "حذف";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.btnPrevious.Location = new System.Drawing.Point(225, 480);
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Size = new System.Drawing.Size(75, 23);
            this.btnPrevious.Text = "السابق";
            this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
            this.lblPosition.Location = new System.Drawing.Point(139, 483);
            this.lblPosition.Name = "lblPosition";
            this.lblPosition.Size = new System.Drawing.Size(80, 20);
            this.lblPosition.Text = "";
            this.btnNext.Location = new System.Drawing.Point(58, 480);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(75, 23);
            this.btnNext.Text = "التالى";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // FRM_Purchase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 515);
            this.Controls.Add(this.lblId);
            this.Controls.Add(this.tbId);
            this.Controls.Add(this.lblNumber);
            this.Controls.Add(this.tbNumber);
            this.Controls.Add(this.lblVendor);
            this.Controls.Add(this.cbVendor);
            this.Controls.Add(this.lblDate);
            this.Controls.Add(this.dtpDate);
            this.Controls.Add(this.lblNote);
            this.Controls.Add(this.tbNote);
            this.Controls.Add(this.lblProductCode);
            this.Controls.Add(this.tbProductCode);
            this.Controls.Add(this.lblProduct);
            this.Controls.Add(this.cbProduct);
            this.Controls.Add(this.lblUnit);
            this.Controls.Add(this.cbUnit);
            this.Controls.Add(this.lblStore);
            this.Controls.Add(this.cbStore);
            this.Controls.Add(this.lblCount);
            this.Controls.Add(this.tbCount);
            this.Controls.Add(this.lblPrice);
            this.Controls.Add(this.tbPrice);
            this.Controls.Add(this.lblDiscount);
            this.Controls.Add(this.tbDiscount);
            this.Controls.Add(this.lblSerial);
            this.Controls.Add(this.tbSerial);
            this.Controls.Add(this.btnAddLine);
            this.Controls.Add(this.dgvPurchase);
            this.Controls.Add(this.lblTotalBefore);
            this.Controls.Add(this.tbTotalBefore);
            this.Controls.Add(this.lblDiscountFixed);
            this.Controls.Add(this.tbDiscountFixed);
            this.Controls.Add(this.lblDiscountPercent);
            this.Controls.Add(this.tbDiscountPercent);
            this.Controls.Add(this.lblTotalDiscount);
            this.Controls.Add(this.tbTotalDiscount);
            this.Controls.Add(this.lblTotalAfter);
            this.Controls.Add(this.tbTotalAfter);
            this.Controls.Add(this.lblPaid);
            this.Controls.Add(this.tbPaid);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnPrevious);
            this.Controls.Add(this.lblPosition);
            this.Controls.Add(this.btnNext);
            this.Name = "FRM_Purchase";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "فاتورة مشتريات";
            ((System.ComponentModel.ISupportInitialize)(this.dgvPurchase)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblId;
        private System.Windows.Forms.TextBox tbId;
        private System.Windows.Forms.Label lblNumber;
        private System.Windows.Forms.TextBox tbNumber;
        private System.Windows.Forms.Label lblVendor;
        private System.Windows.Forms.ComboBox cbVendor;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.DateTimePicker dtpDate;
        private System.Windows.Forms.Label lblNote;
        private System.Windows.Forms.TextBox tbNote;
        private System.Windows.Forms.Label lblProductCode;
        private System.Windows.Forms.TextBox tbProductCode;
        private System.Windows.Forms.Label lblProduct;
        private System.Windows.Forms.ComboBox cbProduct;
        private System.Windows.Forms.Label lblUnit;
        private System.Windows.Forms.ComboBox cbUnit;
        private System.Windows.Forms.Label lblStore;
        private System.Windows.Forms.ComboBox cbStore;
        private System.Windows.Forms.Label lblCount;
        private System.Windows.Forms.TextBox tbCount;
        private System.Windows.Forms.Label lblPrice;
        private System.Windows.Forms.TextBox tbPrice;
        private System.Windows.Forms.Label lblDiscount;
        private System.Windows.Forms.TextBox tbDiscount;
        private System.Windows.Forms.Label lblSerial;
        private System.Windows.Forms.TextBox tbSerial;
        private System.Windows.Forms.Button btnAddLine;
        private System.Windows.Forms.DataGridView dgvPurchase;
        private System.Windows.Forms.DataGridViewComboBoxColumn ProductId;
        private System.Windows.Forms.DataGridViewComboBoxColumn StoreId;
        private System.Windows.Forms.DataGridViewComboBoxColumn UnitId;
        private System.Windows.Forms.DataGridViewTextBoxColumn Count;
        private System.Windows.Forms.DataGridViewTextBoxColumn Price;
        private System.Windows.Forms.DataGridViewTextBoxColumn Discount;
        private System.Windows.Forms.DataGridViewTextBoxColumn Total;
        private System.Windows.Forms.DataGridViewTextBoxColumn Serial;
        private System.Windows.Forms.Label lblTotalBefore;
        private System.Windows.Forms.TextBox tbTotalBefore;
        private System.Windows.Forms.Label lblDiscountFixed;
        private System.Windows.Forms.TextBox tbDiscountFixed;
        private System.Windows.Forms.Label lblDiscountPercent;
        private System.Windows.Forms.TextBox tbDiscountPercent;
        private System.Windows.Forms.Label lblTotalDiscount;
        private System.Windows.Forms.TextBox tbTotalDiscount;
        private System.Windows.Forms.Label lblTotalAfter;
        private System.Windows.Forms.TextBox tbTotalAfter;
        private System.Windows.Forms.Label lblPaid;
        private System.Windows.Forms.TextBox tbPaid;
        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnPrevious;
        private System.Windows.Forms.Label lblPosition;
        private System.Windows.Forms.Button btnNext;
    }
}
