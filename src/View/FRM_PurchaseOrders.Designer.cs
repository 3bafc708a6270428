namespace Advanced_JALDELIX.View
{
    partial class FRM_PurchaseOrders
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
            this.lblNote = new System.Windows.Forms.Label();
            this.tbNote = new System.Windows.Forms.TextBox();
            this.lblVendor = new System.Windows.Forms.Label();
            this.cbVendor = new System.Windows.Forms.ComboBox();
            this.lblDate = new System.Windows.Forms.Label();
            this.dtpDate = new System.Windows.Forms.DateTimePicker();
            this.lblCompanyStore = new System.Windows.Forms.Label();
            this.cbCompanyStore = new System.Windows.Forms.ComboBox();
            this.dgvPurchase = new System.Windows.Forms.DataGridView();
            this.ProductId = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.StoreId = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Quantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Discount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Total = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.chIsFinished = new System.Windows.Forms.CheckBox();
            this.btnNew = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnFinish = new System.Windows.Forms.Button();
            this.dgvPurchaseOrders = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPurchase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPurchaseOrders)).BeginInit();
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
            this.lblNumber.Text = "رقم الطلب";
            this.tbNumber.Location = new System.Drawing.Point(578, 40);
            this.tbNumber.Name = "tbNumber";
            this.tbNumber.Size = new System.Drawing.Size(200, 20);
            this.lblNote.Location = new System.Drawing.Point(788, 68);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(100, 20);
            this.lblNote.Text = "ملاحظات";
            this.tbNote.Location = new System.Drawing.Point(578, 68);
            this.tbNote.Name = "tbNote";
            this.tbNote.Size = new System.Drawing.Size(200, 20);
            this.lblVendor.Location = new System.Drawing.Point(460, 12);
            this.lblVendor.Name = "lblVendor";
            this.lblVendor.Size = new System.Drawing.Size(100, 20);
            this.lblVendor.Text = "المورد";
            this.cbVendor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbVendor.Location = new System.Drawing.Point(250, 12);
            this.cbVendor.Name = "cbVendor";
            this.cbVendor.Size = new System.Drawing.Size(200, 20);
            this.lblDate.Location = new System.Drawing.Point(460, 40);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(100, 20);
            this.lblDate.Text = "التاريخ";
            this.dtpDate.Location = new System.Drawing.Point(250, 40);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(200, 20);
            this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.lblCompanyStore.Location = new System.Drawing.Point(460, 68);
            this.lblCompanyStore.Name = "lblCompanyStore";
            this.lblCompanyStore.Size = new System.Drawing.Size(100, 20);
            this.lblCompanyStore.Text = "المخزن";
            this.cbCompanyStore.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCompanyStore.Location = new System.Drawing.Point(250, 68);
            this.cbCompanyStore.Name = "cbCompanyStore";
            this.cbCompanyStore.Size = new System.Drawing.Size(200, 20);
            this.dgvPurchase.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvPurchase.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPurchase.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ProductId,
            this.StoreId,
            this.Price,
            this.Quantity,
            this.Discount,
            this.Total});
            this.dgvPurchase.Location = new System.Drawing.Point(12, 100);
            this.dgvPurchase.Name = "dgvPurchase";
            this.dgvPurchase.Size = new System.Drawing.Size(876, 230);
            this.dgvPurchase.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPurchase_CellValueChanged);
            this.dgvPurchase.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.Totals_Changed);
            this.ProductId.HeaderText = "الصنف";
            this.ProductId.Name = "ProductId";
            this.ProductId.Width = 220;
            this.StoreId.HeaderText = "المخزن";
            this.StoreId.Name = "StoreId";
            this.StoreId.Width = 140;
            this.Price.HeaderText = "السعر";
            this.Price.Name = "Price";
            this.Quantity.HeaderText = "الكمية";
            this.Quantity.Name = "Quantity";
            this.Discount.HeaderText = "الخصم";
            this.Discount.Name = "Discount";
            this.Total.HeaderText = "الإجمالي";
            this.Total.Name = "Total";
            this.Total.ReadOnly = true;
            this.lblTotalBefore.Location = new System.Drawing.Point(788, 340);
            this.lblTotalBefore.Name = "lblTotalBefore";
            this.lblTotalBefore.Size = new System.Drawing.Size(100, 20);
            this.lblTotalBefore.Text = "الإجمالى";
            this.tbTotalBefore.Location = new System.Drawing.Point(628, 340);
            this.tbTotalBefore.Name = "tbTotalBefore";
            this.tbTotalBefore.Size = new System.Drawing.Size(150, 20);
            this.tbTotalBefore.ReadOnly = true;
            this.lblDiscountFixed.Location = new System.Drawing.Point(500, 340);
            this.lblDiscountFixed.Name = "lblDiscountFixed";
            this.lblDiscountFixed.Size = new System.Drawing.Size(100, 20);
            this.lblDiscountFixed.Text = "خصم ثابت";
            this.tbDiscountFixed.Location = new System.Drawing.Point(340, 340);
            this.tbDiscountFixed.Name = "tbDiscountFixed";
            this.tbDiscountFixed.Size = new System.Drawing.Size(150, 20);
            this.tbDiscountFixed.TextChanged += new System.EventHandler(this.Totals_Changed);
            this.lblDiscountPercent.Location = new System.Drawing.Point(212, 340);
            this.lblDiscountPercent.Name = "lblDiscountPercent";
            this.lblDiscountPercent.Size = new System.Drawing.Size(100, 20);
            this.lblDiscountPercent.Text = "خصم نسبة %";
            this.tbDiscountPercent.Location = new System.Drawing.Point(52, 340);
            this.tbDiscountPercent.Name = "tbDiscountPercent";
            this.tbDiscountPercent.Size = new System.Drawing.Size(150, 20);
            this.tbDiscountPercent.TextChanged += new System.EventHandler(this.Totals_Changed);
            this.lblTotalDiscount.Location = new System.Drawing.Point(788, 368);
            this.lblTotalDiscount.Name = "lblTotalDiscount";
            this.lblTotalDiscount.Size = new System.Drawing.Size(100, 20);
            this.lblTotalDiscount.Text = "إجمالى الخصم";
            this.tbTotalDiscount.Location = new System.Drawing.Point(628, 368);
            this.tbTotalDiscount.Name = "tbTotalDiscount";
            this.tbTotalDiscount.Size = new System.Drawing.Size(150, 20);
            this.tbTotalDiscount.ReadOnly = true;
            this.lblTotalAfter.Location = new System.Drawing.Point(500, 368);
            this.lblTotalAfter.Name = "lblTotalAfter";
            this.lblTotalAfter.Size = new System.Drawing.Size(100, 20);
            this.lblTotalAfter.Text = "الصافى";
            this.tbTotalAfter.Location = new System.Drawing.Point(340, 368);
            this.tbTotalAfter.Name = "tbTotalAfter";
            this.tbTotalAfter.Size = new System.Drawing.Size(150, 20);
            this.tbTotalAfter.ReadOnly = true;
            this.chIsFinished.Enabled = false;
            this.chIsFinished.Location = new System.Drawing.Point(52, 368);
            this.chIsFinished.Name = "chIsFinished";
            this.chIsFinished.Size = new System.Drawing.Size(150, 20);
            this.chIsFinished.Text = "منتهى";
            this.btnNew.Location = new System.Drawing.Point(813, 400);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(75, 23);
            this.btnNew.Text = "جديد";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            this.btnSave.Location = new System.Drawing.Point(732, 400);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.Text = "حفظ";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnDelete.Location = new System.Drawing.Point(651, 400);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.Text = "حذف";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.btnFinish.Location = new System.Drawing.Point(555, 400);
            this.btnFinish.Name = "btnFinish";
            this.btnFinish.Size = new System.Drawing.Size(90, 23);
            this.btnFinish.Text = "إنهاء الطلب";
            this.btnFinish.Click += new System.EventHandler(this.btnFinish_Click);
            this.dgvPurchaseOrders.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvPurchaseOrders.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPurchaseOrders.Location = new System.Drawing.Point(12, 432);
            this.dgvPurchaseOrders.Name = "dgvPurchaseOrders";
            this.dgvPurchaseOrders.Size = new System.Drawing.Size(876, 120);
            this.dgvPurchaseOrders.ReadOnly = true;
            this.dgvPurchaseOrders.AllowUserToAddRows = false;
            this.dgvPurchaseOrders.AllowUserToDeleteRows = false;
            this.dgvPurchaseOrders.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvPurchaseOrders_DataBindingComplete);
            this.dgvPurchaseOrders.DoubleClick += new System.EventHandler(this.dgvPurchaseOrders_DoubleClick);
            // 
            // FRM_PurchaseOrders
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 565);
            this.Controls.Add(this.lblId);
            this.Controls.Add(this.tbId);
            this.Controls.Add(this.lblNumber);
            this.Controls.Add(this.tbNumber);
            this.Controls.Add(this.lblNote);
            this.Controls.Add(this.tbNote);
            this.Controls.Add(this.lblVendor);
            this.Controls.Add(this.cbVendor);
            this.Controls.Add(this.lblDate);
            this.Controls.Add(this.dtpDate);
            this.Controls.Add(this.lblCompanyStore);
            this.Controls.Add(this.cbCompanyStore);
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
            this.Controls.Add(this.chIsFinished);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnFinish);
            this.Controls.Add(this.dgvPurchaseOrders);
            this.Name = "FRM_PurchaseOrders";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "طلب الشراء";
            ((System.ComponentModel.ISupportInitialize)(this.dgvPurchase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPurchaseOrders)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblId;
        private System.Windows.Forms.TextBox tbId;
        private System.Windows.Forms.Label lblNumber;
        private System.Windows.Forms.TextBox tbNumber;
        private System.Windows.Forms.Label lblNote;
        private System.Windows.Forms.TextBox tbNote;
        private System.Windows.Forms.Label lblVendor;
        public System.Windows.Forms.ComboBox cbVendor;
        private System.Windows.Forms.Label lblDate;
        public System.Windows.Forms.DateTimePicker dtpDate;
        private System.Windows.Forms.Label lblCompanyStore;
        public System.Windows.Forms.ComboBox cbCompanyStore;
        public System.Windows.Forms.DataGridView dgvPurchase;
        private System.Windows.Forms.DataGridViewComboBoxColumn ProductId;
        private System.Windows.Forms.DataGridViewComboBoxColumn StoreId;
        private System.Windows.Forms.DataGridViewTextBoxColumn Price;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn Discount;
        private System.Windows.Forms.DataGridViewTextBoxColumn Total;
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
        private System.Windows.Forms.CheckBox chIsFinished;
        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnFinish;
        private System.Windows.Forms.DataGridView dgvPurchaseOrders;
    }
}
