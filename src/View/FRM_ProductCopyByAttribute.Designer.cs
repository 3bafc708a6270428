namespace Advanced_JALDELIX.View
{
    partial class FRM_ProductCopyByAttribute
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
            this.dgvAttributes = new System.Windows.Forms.DataGridView();
            this.IsSelected = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colAttrIds = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAttrNames = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblSelectedCaption = new System.Windows.Forms.Label();
            this.lblSelected = new System.Windows.Forms.Label();
            this.lblTotalCaption = new System.Windows.Forms.Label();
            this.lblTotal = new System.Windows.Forms.Label();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAttributes)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvAttributes
            // 
            this.dgvAttributes.AllowUserToAddRows = false;
            this.dgvAttributes.AllowUserToDeleteRows = false;
            this.dgvAttributes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvAttributes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAttributes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.IsSelected,
            this.colAttrIds,
            this.colAttrNames});
            this.dgvAttributes.Location = new System.Drawing.Point(12, 12);
            this.dgvAttributes.Name = "dgvAttributes";
            this.dgvAttributes.Size = new System.Drawing.Size(496, 340);
            this.dgvAttributes.TabIndex = 0;
            this.dgvAttributes.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvAttributes_CellValueChanged);
            this.dgvAttributes.CurrentCellDirtyStateChanged += new System.EventHandler(this.dgvAttributes_CurrentCellDirtyStateChanged);
            // 
            // IsSelected
            // 
            this.IsSelected.HeaderText = "اختيار";
            this.IsSelected.Name = "IsSelected";
            this.IsSelected.Width = 60;
            // 
            // colAttrIds
            // 
            this.colAttrIds.HeaderText = "colAttrIds";
            this.colAttrIds.Name = "colAttrIds";
            this.colAttrIds.Visible = false;
            // 
            // colAttrNames
            // 
            this.colAttrNames.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colAttrNames.HeaderText = "الخصائص";
            this.colAttrNames.Name = "colAttrNames";
            this.colAttrNames.ReadOnly = true;
            // 
            // lblSelectedCaption
            // 
            this.lblSelectedCaption.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSelectedCaption.Location = new System.Drawing.Point(428, 362);
            this.lblSelectedCaption.Name = "lblSelectedCaption";
            this.lblSelectedCaption.Size = new System.Drawing.Size(80, 21);
            this.lblSelectedCaption.TabIndex = 1;
            this.lblSelectedCaption.Text = "المحدد";
            this.lblSelectedCaption.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSelected
            // 
            this.lblSelected.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSelected.Location = new System.Drawing.Point(362, 362);
            this.lblSelected.Name = "lblSelected";
            this.lblSelected.Size = new System.Drawing.Size(60, 21);
            this.lblSelected.TabIndex = 2;
            this.lblSelected.Text = "0";
            this.lblSelected.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTotalCaption
            // 
            this.lblTotalCaption.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTotalCaption.Location = new System.Drawing.Point(276, 362);
            this.lblTotalCaption.Name = "lblTotalCaption";
            this.lblTotalCaption.Size = new System.Drawing.Size(80, 21);
            this.lblTotalCaption.TabIndex = 3;
            this.lblTotalCaption.Text = "الإجمالي";
            this.lblTotalCaption.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTotal
            // 
            this.lblTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTotal.Location = new System.Drawing.Point(210, 362);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(60, 21);
            this.lblTotal.TabIndex = 4;
            this.lblTotal.Text = "0";
            this.lblTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnOK.Location = new System.Drawing.Point(12, 361);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.Text = "نسخ";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // FRM_ProductCopyByAttribute
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 395);
            this.Controls.Add(this.dgvAttributes);
            this.Controls.Add(this.lblSelectedCaption);
            this.Controls.Add(this.lblSelected);
            this.Controls.Add(this.lblTotalCaption);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.btnOK);
            this.Name = "FRM_ProductCopyByAttribute";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "نسخ الصنف حسب الخصائص";
            ((System.ComponentModel.ISupportInitialize)(this.dgvAttributes)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        public System.Windows.Forms.DataGridView dgvAttributes;
        private System.Windows.Forms.DataGridViewCheckBoxColumn IsSelected;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAttrIds;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAttrNames;
        private System.Windows.Forms.Label lblSelectedCaption;
        public System.Windows.Forms.Label lblSelected;
        private System.Windows.Forms.Label lblTotalCaption;
        public System.Windows.Forms.Label lblTotal;
        private DevExpress.XtraEditors.SimpleButton btnOK;
    }
}
