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
            ((System.ComponentModel.ISupportInitialize)(this.dgvPurchase)).BeginInit();
            this.SuspendLayout();
            // 
            // lblVendor
            // 
            this.lblVendor.Location = new System.Drawing.Point(672, 15);
            this.lblVendor.Name = "lblVendor";
            this.lblVendor.Size = new System.Drawing.Size(100, 21);
            this.lblVendor.TabIndex = 0;
            this.lblVendor.Text = "المورد";
            this.lblVendor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbVendor
            // 
            this.cbVendor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbVendor.Location = new System.Drawing.Point(446, 15);
            this.cbVendor.Name = "cbVendor";
            this.cbVendor.Size = new System.Drawing.Size(220, 21);
            this.cbVendor.TabIndex = 1;
            // 
            // lblDate
            // 
            this.lblDate.Location = new System.Drawing.Point(672, 45);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(100, 21);
            this.lblDate.TabIndex = 2;
            this.lblDate.Text = "التاريخ";
            this.lblDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtpDate
            // 
            this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDate.Location = new System.Drawing.Point(546, 45);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(120, 20);
            this.dtpDate.TabIndex = 3;
            // 
            // lblCompanyStore
            // 
            this.lblCompanyStore.Location = new System.Drawing.Point(672, 75);
            this.lblCompanyStore.Name = "lblCompanyStore";
            this.lblCompanyStore.Size = new System.Drawing.Size(100, 21);
            this.lblCompanyStore.TabIndex = 4;
            this.lblCompanyStore.Text = "المخزن";
            this.lblCompanyStore.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbCompanyStore
            // 
            this.cbCompanyStore.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCompanyStore.Location = new System.Drawing.Point(446, 75);
            this.cbCompanyStore.Name = "cbCompanyStore";
            this.cbCompanyStore.Size = new System.Drawing.Size(220, 21);
            this.cbCompanyStore.TabIndex = 5;
            // 
            // dgvPurchase
            // 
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
            this.dgvPurchase.Location = new System.Drawing.Point(12, 108);
            this.dgvPurchase.Name = "dgvPurchase";
            this.dgvPurchase.Size = new System.Drawing.Size(760, 341);
            this.dgvPurchase.TabIndex = 6;
            // 
            // ProductId
            // 
            this.ProductId.HeaderText = "الصنف";
            this.ProductId.Name = "ProductId";
            this.ProductId.Width = 220;
            // 
            // StoreId
            // 
            this.StoreId.HeaderText = "المخزن";
            this.StoreId.Name = "StoreId";
            this.StoreId.Width = 140;
            // 
            // Price
            // 
            this.Price.HeaderText = "السعر";
            this.Price.Name = "Price";
            // 
            // Quantity
            // 
            this.Quantity.HeaderText = "الكمية";
            this.Quantity.Name = "Quantity";
            // 
            // Discount
            // 
            this.Discount.HeaderText = "الخصم";
            this.Discount.Name = "Discount";
            // 
            // Total
            // 
            this.Total.HeaderText = "الإجمالي";
            this.Total.Name = "Total";
            this.Total.ReadOnly = true;
            // 
            // FRM_PurchaseOrders
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 461);
            this.Controls.Add(this.lblVendor);
            this.Controls.Add(this.cbVendor);
            this.Controls.Add(this.lblDate);
            this.Controls.Add(this.dtpDate);
            this.Controls.Add(this.lblCompanyStore);
            this.Controls.Add(this.cbCompanyStore);
            this.Controls.Add(this.dgvPurchase);
            this.Name = "FRM_PurchaseOrders";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "طلب الشراء";
            ((System.ComponentModel.ISupportInitialize)(this.dgvPurchase)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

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
    }
}
